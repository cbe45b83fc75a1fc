/*
 * Declares a single lookup that returns a job's data from a job code, reference keys and
 * name-value options.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using TalvoNix.WebServices.ApiMapping;
using TalvoNix.WebServices.BusinessObjectMapping;
using TalvoNix.WebServices.Filtering;

namespace TalvoNix.WebServices
{
    public interface IContractObjectGetter
    {
        JobData GetContractObjects(string jobCode, ObjectReference matchingKeys, NameValuePair[] options);
    }
}
