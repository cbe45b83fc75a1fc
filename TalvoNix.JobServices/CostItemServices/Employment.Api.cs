using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>What an employment is made of: the resource or assembly, quantities with waste, pay rules, and unit costs by cost category.</summary>
	public partial class Employment
	{
		[DatabaseColumn("ResourceAssemblyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceAssemblyFactory")]
		public Guid ResourceAssemblyUID
		{
			get { return GetColumnGuid("ResourceAssemblyUID"); }
			set { SetColumnValueDirect("ResourceAssemblyUID", value); }
		}

		/// <summary>The code of the resource or assembly employed.</summary>
		[DatabaseColumn("Code", SqlDbType.NVarChar, 100)]
		public string Code
		{
			get { return GetColumnString("Code"); }
			set { SetColumnValueDirect("Code", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		/// <summary>The employment's place among the employments of its cost item.</summary>
		[DatabaseColumn("RowNumber", SqlDbType.Int, 4)]
		public int RowNumber
		{
			get { return GetColumnInt("RowNumber"); }
			set { SetColumnValueDirect("RowNumber", value); }
		}

		[DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public override Guid UnitOfMeasureUID
		{
			get { return GetColumnGuid("UnitOfMeasureUID"); }
			set { SetColumnValueDirect("UnitOfMeasureUID", value); }
		}

		[DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public override Guid AlternateUnitOfMeasureUID
		{
			get { return GetColumnGuid("AlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("AlternateUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		/// <summary>The part of the quantity that is waste, in percent of the quantity less waste.</summary>
		[DatabaseColumn("WastePercent", SqlDbType.Float, 8)]
		public double WastePercent
		{
			get { return GetColumnDouble("WastePercent"); }
			set { SetColumnValueDirect("WastePercent", value); }
		}

		[DatabaseColumn("ProductivityFactor", SqlDbType.Float, 8)]
		public double ProductivityFactor
		{
			get { return GetColumnDouble("ProductivityFactor"); }
			set { SetColumnValueDirect("ProductivityFactor", value); }
		}

		[DatabaseColumn("CostDriverUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.CostDriverFactory")]
		public Guid CostDriverUID
		{
			get { return GetColumnGuid("CostDriverUID"); }
			set { SetColumnValueDirect("CostDriverUID", value); }
		}

		[DatabaseColumn("CostCurveUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.CostCurveFactory")]
		public Guid CostCurveUID
		{
			get { return GetColumnGuid("CostCurveUID"); }
			set { SetColumnValueDirect("CostCurveUID", value); }
		}

		[DatabaseColumn("ActualWorkHours", SqlDbType.Float, 8)]
		public double ActualWorkHours
		{
			get { return GetColumnDouble("ActualWorkHours"); }
			set { SetColumnValueDirect("ActualWorkHours", value); }
		}

		[DatabaseColumn("WorkHours", SqlDbType.Float, 8)]
		public double WorkHours
		{
			get { return GetColumnDouble("WorkHours"); }
			set { SetColumnValueDirect("WorkHours", value); }
		}

		[DatabaseColumn("PayHours", SqlDbType.Float, 8)]
		public double PayHours
		{
			get { return GetColumnDouble("PayHours"); }
			set { SetColumnValueDirect("PayHours", value); }
		}

		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory")]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}

		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetColumnValueDirect("UserTag1UID", value); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetColumnValueDirect("UserTag2UID", value); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetColumnValueDirect("UserTag3UID", value); }
		}

		[DatabaseColumn("UserDefined1", SqlDbType.NVarChar, 255)]
		public string UserDefined1
		{
			get { return GetColumnString("UserDefined1"); }
			set { SetColumnValueDirect("UserDefined1", value); }
		}

		[DatabaseColumn("UserDefined2", SqlDbType.NVarChar, 255)]
		public string UserDefined2
		{
			get { return GetColumnString("UserDefined2"); }
			set { SetColumnValueDirect("UserDefined2", value); }
		}

		[DatabaseColumn("UserDefined3", SqlDbType.NVarChar, 255)]
		public string UserDefined3
		{
			get { return GetColumnString("UserDefined3"); }
			set { SetColumnValueDirect("UserDefined3", value); }
		}

		[DatabaseColumn("UserDefined4", SqlDbType.NVarChar, 255)]
		public string UserDefined4
		{
			get { return GetColumnString("UserDefined4"); }
			set { SetColumnValueDirect("UserDefined4", value); }
		}

		[DatabaseColumn("UserDefined5", SqlDbType.NVarChar, 255)]
		public string UserDefined5
		{
			get { return GetColumnString("UserDefined5"); }
			set { SetColumnValueDirect("UserDefined5", value); }
		}

		/// <summary>The unit costs by cost category, as comma-separated stored values.</summary>
		[DatabaseColumn("UnitCosts", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string UnitCosts
		{
			get { return GetColumnString("UnitCosts"); }
			set { SetColumnValueDirect("UnitCosts", value); }
		}

		public Resource Resource
		{
			// An empty ResourceUID means an ad-hoc employment and gives null without a lookup.
			get { return ResourceUID == Guid.Empty ? null : ResourceFactory.GetFactory().GetResource(mJob, ResourceUID); }
		}

		public CostDriver CostDriver
		{
			get { return (CostDriver)CostDriverFactory.GetFactory().GetBusinessObject(mJob, CostDriverUID); }
		}

		/// <summary>The quantity without its waste: the quantity is this plus the waste percent of it.</summary>
		public Quantity QuantityLessWaste
		{
			// With Quantity 110 and WastePercent 10, the result is 110 / 1.1 = 100.
			get { return new Quantity(this, GetGoodValue(Quantity.StoredValue / (1 + WastePercent / 100))); }
			// A null value sets the quantity to 0; 100 with 10 percent waste is stored as 110,
			// which the getter turns back into 100.
			set { Quantity = new Quantity(this, (value == null ? 0 : value.StoredValue) * (1 + WastePercent / 100)); }
		}

		/// <summary>Whether the employment may have waste: an ad-hoc one, or one of a resource that can.</summary>
		public bool IsWasteEnabled
		{
			// Each use of Resource repeats the factory lookup.
			get { return Resource == null || Resource.CanHaveWaste; }
		}

		public bool IsProductivityFactorEnabled
		{
			get { return Resource == null || Resource.CanHaveProductivityFactor; }
		}

		/// <summary>Whether the employment is charged by the hour.</summary>
		public bool IsHourly
		{
			get
			{
				UnitOfMeasure unitOfMeasure = UnitOfMeasure;
				// An employment with no unit is not hourly.
				return unitOfMeasure != null && unitOfMeasure.IsHour;
			}
		}

		/// <summary>
		/// Sets the unit cost (stored) of a cost category; the unit cost is then the total of the
		/// categories. An employment has one scale, the first.
		/// </summary>
		public void SetUnitCost(int scale, int categoryIndex, double amount)
		{
			double[] costs = CostCategoryManager.ParseCosts(UnitCosts);
			// categoryIndex must be within the parsed array, or this throws
			// IndexOutOfRangeException.
			costs[categoryIndex] = amount;
			// The stored list is written before UnitCost is set, so both reflect the same costs.
			SetColumnValueDirect("UnitCosts", CostCategoryManager.FormatCosts(costs));
			// The scale argument is not used; the total always comes from scale 0, the
			// employment's only scale.
			UnitCost = new UnitQuantity(this, CostCategoryManager.GetCategoryCost(costs, 0));
		}
	}
}
