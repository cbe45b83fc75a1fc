using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Adds resources to assemblies and changes their quantities; a new member needs its assembly and its resource.</summary>
	public class ResourceAssemblyMemberWorker : ApiWorker<ResourceAssemblyMemberData, ResourceAssemblyMember, ResourceAssemblyMemberRef>
	{
		protected override bool IsValidData(ResourceAssemblyMemberData apiObject, Operation actionType)
		{
			bool isValid = base.IsValidData(apiObject, actionType);
			// Separate ifs rather than else-if, so a request missing both references reports both
			// errors.
			if (actionType == Operation.Insert)
			{
				if (apiObject.AssemblyRef == null)
				{
					JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "AssemblyRef", "ResourceAssemblyMember"));
					isValid = false;
				}
				if (apiObject.ResourceRef == null)
				{
					JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "ResourceRef", "ResourceAssemblyMember"));
					isValid = false;
				}
			}
			return isValid;
		}

		protected override ResourceAssemblyMember CreateObjectInternal(ResourceAssemblyMemberData apiObject)
		{
			// Each reference is resolved by the worker for its own type. The as cast gives null
			// when the result is not of the expected type.
			ResourceAssembly assembly = GetWorkerForRef(apiObject.AssemblyRef).GetOrCreateObjectMatchingRef(apiObject.AssemblyRef) as ResourceAssembly;
			Resource resource = GetWorkerForRef(apiObject.ResourceRef).GetOrCreateObjectMatchingRef(apiObject.ResourceRef) as Resource;
			// No member is created unless both the assembly and the resource resolved.
			if (assembly == null || resource == null)
			{
				return null;
			}
			ResourceAssemblyMember member = ResourceAssemblyMemberFactory.GetFactory().CreateResourceAssemblyMember(mJob, assembly, resource);
			UpdateObjectInternal(apiObject, member, true);
			return member;
		}

		protected override void UpdateObjectInternal(ResourceAssemblyMemberData apiObject, ResourceAssemblyMember busObject, bool wasCreated)
		{
			if (apiObject.Quantity.HasValue)
			{
				// The new quantity is built with the member as its owner; a missing quantity
				// leaves the current one unchanged.
				busObject.Quantity = new Quantity(busObject, apiObject.Quantity.Value);
			}
		}
	}
}
