using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A resource: labor, equipment, material or a subcontract that cost items employ.</summary>
	[Serializable]
	public partial class Resource : QuoteableBusinessObject
	{
		protected internal Resource()
		{
		}

		protected internal Resource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal Resource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("ChargeRate1", SqlDbType.Float, 8)]
		public UnitQuantity ChargeRate1
		{
			get { return GetColumnUnitQuantity("ChargeRate1"); }
			set { SetColumnValueDirect("ChargeRate1", value); }
		}

		[DatabaseColumn("TaxRate", SqlDbType.Float, 8)]
		public double TaxRate
		{
			get { return GetColumnDouble("TaxRate"); }
			set { SetColumnValueDirect("TaxRate", value); }
		}

		/// <summary>
		/// ResourceFactory reads this column straight from a loaded row to pick TaxedResource when
		/// the row has no known kind.
		/// </summary>
		[DatabaseColumn("IsTaxed", SqlDbType.Bit, 1)]
		public bool IsTaxed
		{
			get { return GetColumnBool("IsTaxed"); }
			set { SetColumnValueDirect("IsTaxed", value); }
		}

		/// <summary>How much of the resource the job's cost items use.</summary>
		public Quantity UtilizationCount
		{
			// The base Quantity under another name.
			get { return Quantity; }
		}

		public bool IsUtilized
		{
			// False exactly when IsZero reports the count as zero.
			get { return !IsZero(UtilizationCount); }
		}
	}
}
