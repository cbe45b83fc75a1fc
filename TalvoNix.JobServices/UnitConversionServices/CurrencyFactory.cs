using System;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>Makes and finds the currencies of a job; the default currency is made when first asked for.</summary>
	public class CurrencyFactory : BusinessObjectFactory
	{
		private static readonly CurrencyFactory mInstance = new CurrencyFactory();

		public static void Initialize()
		{
			mInstance.Init(new Currency(), "Currencies");
		}

		private CurrencyFactory()
		{
		}

		public static CurrencyFactory GetFactory()
		{
			return mInstance;
		}

		public Currency GetCurrency(Job job, Guid uid)
		{
			return uid == Guid.Empty ? GetDefaultCurrency(job) : (Currency)GetBusinessObject(job, uid);
		}

		public Currency GetCurrency(Job job, string name)
		{
			return (Currency)GetBusinessObject(job, "Name", name);
		}

		/// <summary>The job's default currency: the one marked default, else a base currency at rate 1, made if missing.</summary>
		public Currency GetDefaultCurrency(Job job)
		{
			Currency currency = GetBusinessObjects(job).Cast<Currency>().FirstOrDefault(c => c.IsDefault);
			if (currency == null && job != null && job.IsLoaded)
			{
				currency = (Currency)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				currency.Name = "US Dollar";
				currency.Code = "USD";
				currency.ConversionRate = 1;
				currency.IsDefault = true;
				currency.DecimalSeparator = ".";
				currency.DigitGroupingSeparator = ",";
				currency.DigitGroupSize = 3;
			}
			return currency;
		}

		/// <summary>The currency the job's amounts are shown in.</summary>
		public Currency GetDisplayCurrency(Job job)
		{
			return GetDefaultCurrency(job);
		}

		public Currency GetDisplayCurrency(Job job, bool useJobCurrency)
		{
			return GetDefaultCurrency(job);
		}

		/// <summary>The currency the rates are given against.</summary>
		public Currency GetSystemBaseCurrency(Job job)
		{
			return GetDefaultCurrency(job);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Currency(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new Currency(mJob, (CurrencyFactory)factory);
			}
		}
	}
}
