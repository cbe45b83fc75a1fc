using TalvoNix.ServiceProviders.Common;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Creates, updates and deletes the currencies of a job; the job's base currency cannot be changed or deleted.</summary>
	public class CurrencyWorker : ApiWorker<CurrencyData, Currency, CurrencyRef>
	{
		protected override bool IsValidData(CurrencyData apiObject, Operation actionType)
		{
			bool isValid = base.IsValidData(apiObject, actionType);
			// Name is required only when inserting; an update may leave it out and keep the
			// current name.
			if (actionType == Operation.Insert && string.IsNullOrEmpty(apiObject.Name))
			{
				JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "Name", "Currency"));
				isValid = false;
			}
			// Runs only if everything so far is valid. A reference can resolve to several
			// currencies, and each one is checked.
			if (isValid && apiObject.ObjectRef != null && (actionType == Operation.Update || actionType == Operation.Delete))
			{
				foreach (Currency currency in GetResolvedBusinessObjects(apiObject.ObjectRef))
				{
					// The base currency may never be deleted, and an update may not send a rate
					// for it. Its Name and Code can still be updated.
					if (currency.IsDefault && (actionType == Operation.Delete || apiObject.ConversionRate.HasValue))
					{
						JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorCurrencyActionPerformedOnSystemBaseCurrency, actionType, currency.Name));
						isValid = false;
					}
				}
			}
			return isValid;
		}

		/// <summary>Falls back to the currency with the reference's "Name" key.</summary>
		protected override Currency GetObjectSecondChance(CurrencyRef objectRef)
		{
			string name = GetReferenceKeyValue(objectRef, "Name");
			// Without a Name key there is no fallback, and the reference stays unresolved.
			return name == null ? null : CurrencyFactory.GetFactory().GetCurrency(mJob, name);
		}

		protected override void UpdateObjectInternal(CurrencyData apiObject, Currency busObject, bool wasCreated)
		{
			if (apiObject.Name != null)
			{
				busObject.Name = apiObject.Name;
			}
			if (apiObject.Code != null)
			{
				busObject.Code = apiObject.Code;
			}
			if (apiObject.ConversionRate.HasValue)
			{
				busObject.ConversionRate = apiObject.ConversionRate.Value;
			}
			else if (wasCreated)
			{
				busObject.ConversionRate = 1;
			}
		}
	}
}
