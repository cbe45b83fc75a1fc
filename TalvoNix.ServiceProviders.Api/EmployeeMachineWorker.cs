using System.Linq;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Creates and updates the employees and machines; a new one needs a type and an identification number that is not taken.</summary>
	public class EmployeeMachineWorker : ApiWorker<EmployeeMachineData, ActualResource, EmployeeMachineRef>
	{
		protected override bool IsValidData(EmployeeMachineData apiObject, Operation actionType)
		{
			bool isValid = base.IsValidData(apiObject, actionType);
			// CreateObjectInternal reads Type.Value, so an insert must have a Type.
			if (actionType == Operation.Insert && !apiObject.Type.HasValue)
			{
				JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "Type", "EmployeeMachine"));
				isValid = false;
			}
			// On insert, any existing holder of the ID is a duplicate. On update, the ID is a
			// duplicate only if it is held by an object other than the one being updated. An empty
			// ID skips the check.
			if ((actionType == Operation.Insert || actionType == Operation.Update) && !string.IsNullOrEmpty(apiObject.ID))
			{
				ActualResource existing = ActualResourceFactory.GetFactory().GetActualResource(mJob, apiObject.ID);
				if (existing != null && (actionType == Operation.Insert || !GetResolvedBusinessObjects(apiObject.ObjectRef).Contains(existing)))
				{
					JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorDuplicateEmployeeMachineIdentificationNumber, apiObject.ID));
					isValid = false;
				}
			}
			return isValid;
		}

		protected override ActualResource CreateObjectInternal(EmployeeMachineData apiObject)
		{
			// Relies on IsValidData having required Type on insert; with no value, .Value throws
			// InvalidOperationException.
			ActualResource actualResource = ActualResourceFactory.GetFactory().CreateActualResource(mJob, (int)apiObject.Type.Value);
			UpdateObjectInternal(apiObject, actualResource, true);
			return actualResource;
		}

		protected override void UpdateObjectInternal(EmployeeMachineData apiObject, ActualResource busObject, bool wasCreated)
		{
			if (apiObject.Name != null)
			{
				busObject.Name = apiObject.Name;
			}
			// Null leaves the number unchanged, but an empty string is written.
			if (apiObject.ID != null)
			{
				busObject.IdentificationNumber = apiObject.ID;
			}
			if (apiObject.ResourceRef != null)
			{
				// Only the reference's UID is used.
				busObject.ResourceUID = apiObject.ResourceRef.UID;
			}
		}
	}
}
