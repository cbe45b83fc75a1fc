/*
 * Exposes resource files through the API, where only a Description is carried. On create,
 * ResourceFileWorker asks the factory for a resource file under the worker's mJob with that
 * description. On update, it copies Description onto the business object through its
 * BareDescription view.
 */
using TalvoNix.ResourceServices;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	[System.Xml.Serialization.XmlType("ResourceFile")]
	public class ResourceFileData : BusinessObjectData<ResourceFileRef>
	{
		#region Properties
		[XmlPropertyMapping]
		public string Description { get; set; }
		#endregion
	}

	public class ResourceFileRef : BusinessObjectRef
	{

	} // End class

	public class ResourceFileWorker : ApiWorker<ResourceFileData, ResourceFile, ResourceFileRef> 
	{
		protected override ResourceFile CreateObjectInternal(ResourceFileData apiObject)
		{
			return ResourceFileFactory.GetFactory().CreateResourceFile(mJob, apiObject.Description);
		}

		protected override void UpdateObjectInternal(ResourceFileData apiObject, ResourceFile busObject, bool wasCreated)
		{
			// A null Description leaves the stored text unchanged, while an empty string still
			// overwrites it.
			if(apiObject.Description != null)
			{
				((BareDescription)busObject).Description = apiObject.Description;
			}
		}
	} // End class
}
