using System;
using System.Linq;

namespace TalvoNix.JobServices
{
	/// <summary>What the quote layer answers about quoteables, for the layers below it.</summary>
	public static class QuotableObjectUtils
	{
		/// <summary>Whether a quoteable of a job is committed; set by the commitment factory when it is initialised.</summary>
		public static Func<Job, IQuoteable, bool> HasCommitmentsFunction { get; set; }

		public static bool HasCommitments(Job job, IQuoteable quoteable)
		{
			Func<Job, IQuoteable, bool> function = HasCommitmentsFunction;
			return function != null && function(job, quoteable);
		}

		/// <summary>Whether any quote item refers to the quoteable.</summary>
		public static bool HasQuotes(BusinessObject quoteable)
		{
			string factoryName = quoteable.Factory.GetType().FullName;
			foreach (BusinessObjectFactory factory in BusinessObjectManager.Instance.GetAllFactories())
			{
				if (factory.BusinessObjectType == null || !typeof(IQuoteItem).IsAssignableFrom(factory.BusinessObjectType))
				{
					continue;
				}
				if (factory.ColumnInfos.Any(c => c.FactoryName == factoryName && c.Attribute.IsOwner && factory.GetBusinessObjectsCount(quoteable.Job, c.mColumnName, quoteable.UID) > 0))
				{
					return true;
				}
			}
			return false;
		}
	}
}
