using AutoMapper;

using TalvoNix.JobServices;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    /// <summary>
    /// Contract for turning business objects into contract data objects; RegisterMapping sets up
    /// the mapping that MapBusinessToContractObject uses to produce the data sent between server
    /// and client.
    /// </summary>
    public interface IBusinessToContractObjectMapper
    {
        /// <summary>
        /// Define how to map your business data to an XML document
        /// </summary>
        void RegisterMapping();

        ///<summary>
        ///Map business objects of a specific type to contract data names and a full xml representation of the data
        ///</summary>
        ///<param name="busObject">The business object of interest</param>
        ///<returns>A mapped form of the data meant for communication between server/client</returns>
        DataContractObject MapBusinessToContractObject(BusinessObject busObject);
    }
}
