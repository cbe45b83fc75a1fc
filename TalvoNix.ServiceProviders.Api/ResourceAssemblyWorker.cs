using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Creates, updates and deletes resource assemblies; a new assembly needs a code no other assembly has.</summary>
	public class ResourceAssemblyWorker : ApiWorker<ResourceAssemblyData, ResourceAssembly, ResourceAssemblyRef>
	{
		protected override bool IsValidData(ResourceAssemblyData apiObject, Operation actionType)
		{
			bool isValid = base.IsValidData(apiObject, actionType);
			if (actionType == Operation.Insert)
			{
				// The else-if means the duplicate lookup runs only with a non-empty code.
				if (string.IsNullOrEmpty(apiObject.Code))
				{
					JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "Code", "ResourceAssembly"));
					isValid = false;
				}
				else if (ResourceAssemblyFactory.GetFactory().GetResourceAssembly(mJob, apiObject.Code) != null)
				{
					JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.APIErrorDuplicateColumnValue, "Code", apiObject.Code));
					isValid = false;
				}
			}
			return isValid;
		}

		/// <summary>Falls back to the assembly with the reference's "Code" key.</summary>
		protected override ResourceAssembly GetObjectSecondChance(ResourceAssemblyRef objectRef)
		{
			string code = GetReferenceKeyValue(objectRef, "Code");
			// Without a Code key there is no fallback.
			return code == null ? null : ResourceAssemblyFactory.GetFactory().GetResourceAssembly(mJob, code);
		}

		protected override void UpdateObjectInternal(ResourceAssemblyData apiObject, ResourceAssembly busObject, bool wasCreated)
		{
			if (apiObject.Code != null)
			{
				busObject.Code = apiObject.Code;
			}
			if (apiObject.Description != null)
			{
				busObject.Description = apiObject.Description;
			}
			SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);
			if (apiObject.DataSource != null)
			{
				// DataSource is stored as the source system name; null keeps the current one.
				busObject.SourceSystemName = apiObject.DataSource;
			}
		}
	}
}
