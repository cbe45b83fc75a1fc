using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A resource whose charge rates include sales tax.</summary>
	[Serializable]
	public class TaxedResource : Resource
	{
		protected internal TaxedResource()
		{
		}

		protected internal TaxedResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
			IsTaxed = true;
		}

		protected internal TaxedResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>The sales tax rate in percent.</summary>
		public double SalesTaxRate
		{
			get { return TaxRate; }
		}

		/// <summary>The sales tax included in charge rate 1: 10 of a rate of 110 at 10 percent.</summary>
		public UnitQuantity SalesTaxAmount
		{
			get { return new UnitQuantity(this, GetGoodValue(ChargeRate1.StoredValue - ChargeRate1.StoredValue / (1 + TaxRate / 100))); }
		}
	}
}
