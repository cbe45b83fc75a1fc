using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>An add-on paid with timesheet hours (such as a meal or travel allowance).</summary>
	[Serializable]
	public class TimesheetAddOn : BusinessObject
	{
		/// <summary>
		/// Used by TimesheetAddOnFactory.Initialize, which hands it to Init.
		/// </summary>
		protected internal TimesheetAddOn()
		{
		}

		protected internal TimesheetAddOn(Job job, TimesheetAddOnFactory factory)
			: base(job, factory)
		{
		}

		protected internal TimesheetAddOn(Job job, object[] columnValues, TimesheetAddOnFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Unique descriptor, up to 255 characters.
		/// </summary>
		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		/// <summary>
		/// The add-on's currency, from CurrencyFactory; flagged as the currency column.
		/// </summary>
		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}
	}
}
