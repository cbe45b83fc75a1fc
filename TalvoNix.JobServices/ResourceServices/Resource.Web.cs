using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A resource's organizational category and its billing by scale.</summary>
	public partial class Resource
	{
		public OrganizationalCategory OrganizationalCategory
		{
			get { return (OrganizationalCategory)OrganizationalCategoryFactory.GetFactory().GetBusinessObject(mJob, OrganizationalCategoryUID); }
		}

		/// <summary>
		/// The billing rate (stored, per unit) of scale 1, as the scale's billing driver works it out from its
		/// unit cost: the rate given, the unit cost with the markup or markup percent given added, or, when
		/// none is given, with the job's billing markup (percent) for the resource's kind.
		/// </summary>
		public UnitQuantity BillingRate1
		{
			get { return new UnitQuantity(this, GetBillingRate(1)); }
		}

		/// <summary>What the billing rate of the scale adds to its unit cost.</summary>
		public UnitQuantity BillingRateMarkup1
		{
			get { return new UnitQuantity(this, GetBillingRate(1) - GetUnitCost(1, 0).StoredValue); }
		}

		/// <summary>The markup of the scale in percent of its unit cost; 0 for a scale that costs nothing.</summary>
		public double BillingRateMarkupPercent1
		{
			get { return GetBillingRateMarkupPercent(1); }
		}

		public UnitQuantity BillingRate2
		{
			get { return new UnitQuantity(this, GetBillingRate(2)); }
		}

		public UnitQuantity BillingRateMarkup2
		{
			get { return new UnitQuantity(this, GetBillingRate(2) - GetUnitCost(2, 0).StoredValue); }
		}

		public double BillingRateMarkupPercent2
		{
			get { return GetBillingRateMarkupPercent(2); }
		}

		public UnitQuantity BillingRate3
		{
			get { return new UnitQuantity(this, GetBillingRate(3)); }
		}

		public UnitQuantity BillingRateMarkup3
		{
			get { return new UnitQuantity(this, GetBillingRate(3) - GetUnitCost(3, 0).StoredValue); }
		}

		public double BillingRateMarkupPercent3
		{
			get { return GetBillingRateMarkupPercent(3); }
		}

		private double GetBillingRate(int scale)
		{
			double unitCost = GetUnitCost(scale, 0).StoredValue;
			double value = GetColumnDouble("BillingValue" + scale);
			switch ((BillingInfoDrivers)GetColumnInt("BillingDriver" + scale))
			{
				case BillingInfoDrivers.BillingRate:
					return value;
				case BillingInfoDrivers.Markup:
					return unitCost + value;
				case BillingInfoDrivers.MarkupPercent:
					return unitCost * (1 + value / 100);
				default:
					return unitCost * (1 + GetJobBillingMarkupPercent() / 100);
			}
		}

		private double GetBillingRateMarkupPercent(int scale)
		{
			double unitCost = GetUnitCost(scale, 0).StoredValue;
			return IsZero(unitCost) ? 0 : (GetBillingRate(scale) - unitCost) / unitCost * 100;
		}

		/// <summary>The job's billing markup (percent) for the resource's kind; a misc resource has none.</summary>
		private double GetJobBillingMarkupPercent()
		{
			switch (ResourceType)
			{
				case LABOR:
					return mJob.BillingMarkupLabor;
				case OWNED_EQUIPMENT:
					return mJob.BillingMarkupOwnedEquip;
				case RENTED_EQUIPMENT:
					return mJob.BillingMarkupRentedEquip;
				case INSTALLED_MATERIAL:
					return mJob.BillingMarkupMaterial;
				case INSTALLED_EQUIPMENT:
					return mJob.BillingMarkupInstalledEquip;
				case SUPPLY:
					return mJob.BillingMarkupSupply;
				case UNIQUE:
					return mJob.BillingMarkupUnique;
				case SUBCONTRACT:
					return mJob.BillingMarkupSubcontract;
				default:
					return 0;
			}
		}
	}
}
