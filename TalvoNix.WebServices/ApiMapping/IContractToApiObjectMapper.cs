using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Configuration;

using AutoMapper;

namespace TalvoNix.WebServices.ApiMapping
{
    /// <summary>
    /// Common interface for mapping some set of contract data to au API xml document.
    /// </summary>
    public interface IContractToApiObjectMapper
    {
        /// <summary>
        /// Define how to map your contract data to the api xml document
        /// </summary>
        void RegisterMapping();

        /// <summary>
        /// Given some contract data, produce an API document that represents an insert operation
        /// </summary>
        /// <param name="jobCode">The unique job identifier to associate these operations with</param>
        /// <param name="contractObjects">The contract objects to enumerate over in generating the document</param>
        /// <param name="referencedData">The set of contract objects that are referenced by the contractObjects and that need to be managed separately.</param>
        /// <returns>An XML document represnting the operations to perform on the endpoint represented by this mapper's code.</returns>
        string FormatAsInsertApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects, List<DataContractObject> referencedData);

        /// <summary>
        /// Given some contract data, produce an API document that represents an InsertOrUpdate operation.
        /// </summary>
        /// <param name="jobCode">The unique job identifier to associate these operations with</param>
        /// <param name="contractObjects">The contract objects to enumerate over in generating the document</param>
        /// <param name="referencedData">The set of contract objects that are referenced by the contractObjects and that need to be managed separately.</param>
        /// <returns>An XML document represnting the operations to perform on the endpoint represented by this mapper's code.</returns>
        string FormatAsInsertOrUpdateApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects, List<DataContractObject> referencedData);

        /// <summary>
        /// Given some contract data, produce an API document that represents an update operation
        /// </summary>
        /// <param name="jobCode">The unique job identifier to associate these operations with</param>
        /// <param name="contractObjects">The contract objects to enumerate over in generating the document</param>
        /// <param name="referencedData">The set of contract objects that are referenced by the contractObjects and that need to be managed separately.</param>
        /// <returns>An XML document represnting the operations to perform on the endpoint represented by this mapper's code.</returns>
        string FormatAsUpdateApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects, List<DataContractObject> referencedData);

        /// <summary>
        /// Given some contract data, produce an API document that represents a delete operation
        /// </summary>
        /// <param name="jobCode">The unique job identifier to associate these operations with</param>
        /// <param name="contractObjects">The contract objects to enumerate over in generating the document</param>
        /// <returns>An XML document represnting the operations to perform on the endpoint represented by this mapper's code.</returns>
        string FormatAsDeleteApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects);
    }
}
