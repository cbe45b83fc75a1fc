using System;
using System.Collections;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the resources.</summary>
	public partial class ResourceFactory : BusinessObjectFactory, IQuoteableFactory
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made.
		/// </summary>
		private static readonly ResourceFactory mInstance = new ResourceFactory();

		public static void Initialize()
		{
			mInstance.Init(new Resource(), "Resources");
		}

		private ResourceFactory()
		{
		}

		public static ResourceFactory GetFactory()
		{
			return mInstance;
		}

		public Resource GetResource(Job job, Guid uid)
		{
			return (Resource)GetBusinessObject(job, uid);
		}

		/// <summary>A new filter that passes the objects quotes can be asked for.</summary>
		public Filter QuoteableFilter
		{
			get
			{
				// Built anew on each read, so a caller's added conditions never reach other
				// callers.
				Filter filter = new Filter();
				filter.AddCondition("IsQuoteable", Condition.OperatorType.Equal, true);
				return filter;
			}
		}

		/// <summary>A new filter that passes the quote groups; every quote group can hold these objects.</summary>
		public Filter QuoteGroupFilter
		{
			// No conditions, so it passes every object.
			get { return new Filter(); }
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			// The kind decides the class; a row with no known kind becomes TaxedResource only when
			// IsTaxed holds the boxed bool true, so null, DBNull or 1 give a plain Resource.
			return CreateResourceOfType(job, columnValues, GetResourceType(columnValues))
				?? (true.Equals(columnValues[(int)mColumnValueIndices["IsTaxed"]]) ? new TaxedResource(job, columnValues, this) : new Resource(job, columnValues, this));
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
				return new Resource(mJob, (ResourceFactory)factory);
			}
		}
	}
}
