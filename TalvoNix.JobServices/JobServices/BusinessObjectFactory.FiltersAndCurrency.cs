using System;
using System.Collections;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.JobServices
{
	/// <summary>Filters and currencies.</summary>
	public abstract partial class BusinessObjectFactory
	{
		/// <summary>The job's objects that pass the filter.</summary>
		public ArrayList GetBusinessObjects(Job job, Filter filter)
		{
			ArrayList result = new ArrayList();
			foreach (BusinessObject businessObject in GetBusinessObjects(job))
			{
				if (filter == null || filter.Evaluate(businessObject))
				{
					result.Add(businessObject);
				}
			}
			return result;
		}

		/// <summary>The filter of the values a reference column may take, or null for all.</summary>
		public virtual Filter GetValidChoicesFilter(Job job, ColumnInfo columnInfo)
		{
			return null;
		}

		/// <summary>The name of the column that holds the objects' currency.</summary>
		protected string CurrencyColumnName
		{
			get { return BusinessObject.ColNameCurrencyUID; }
		}

		/// <summary>Whether the user is asked before the object's amounts move to another currency.</summary>
		protected bool IsOkToAskWhenChangingCurrency(BusinessObject businessObject)
		{
			return businessObject != null && businessObject.IsOkToAskWhenChangingCurrency;
		}

		/// <summary>Whether moving the object from one currency to the other changes its amounts.</summary>
		protected bool IsCurrencyDependentValuesConversionRequired(BusinessObject businessObject, ICurrency fromCurrency, ICurrency toCurrency, bool isRefresh)
		{
			if (fromCurrency == null || toCurrency == null || fromCurrency.UID == toCurrency.UID)
			{
				return false;
			}
			return fromCurrency.ConversionRate != toCurrency.ConversionRate;
		}

		/// <summary>Called after a currency's exchange rate changed.</summary>
		public virtual void PostCurrencyExchangeRateUpdated(Job job, Guid currencyUid)
		{
		}

		/// <summary>Called after the exchange rates of the job's currencies changed.</summary>
		public virtual void PostCurrencyExchangeRateUpdated(Job job)
		{
		}
	}
}
