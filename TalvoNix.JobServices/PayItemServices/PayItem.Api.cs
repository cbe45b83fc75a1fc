using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.PayItemServices
{
	/// <summary>A pay item's place in the bid, its unit, prices, quantities, earnings rules and alerts.</summary>
	public partial class PayItem
	{
		/// <summary>
		/// UID of the parent pay item, marked as the main relation, so items nest under one
		/// another.
		/// </summary>
		[DatabaseColumn("ParentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.PayItemServices.PayItemFactory", IsMainRelation = true)]
		public Guid ParentUID
		{
			get { return GetColumnGuid("ParentUID"); }
			set { SetColumnValueDirect("ParentUID", value); }
		}

		/// <summary>The item's place in the bid's order ("2.1").</summary>
		[DatabaseColumn("PositionCode", SqlDbType.NVarChar, 50)]
		public string PositionCode
		{
			get { return GetColumnString("PositionCode"); }
			set { SetColumnValueDirect("PositionCode", value); }
		}

		/// <summary>
		/// Only this unit column is flagged IsUnitOfMeasureColumn; AlternateUnitOfMeasureUID uses
		/// the same factory without the flag.
		/// </summary>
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

		/// <summary>
		/// UserTag1UID to UserTag10UID each hold the UID of one UserTag, found through
		/// UserTagFactory.
		/// </summary>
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

		[DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag4UID
		{
			get { return GetColumnGuid("UserTag4UID"); }
			set { SetColumnValueDirect("UserTag4UID", value); }
		}

		[DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag5UID
		{
			get { return GetColumnGuid("UserTag5UID"); }
			set { SetColumnValueDirect("UserTag5UID", value); }
		}

		[DatabaseColumn("UserTag6UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag6UID
		{
			get { return GetColumnGuid("UserTag6UID"); }
			set { SetColumnValueDirect("UserTag6UID", value); }
		}

		[DatabaseColumn("UserTag7UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag7UID
		{
			get { return GetColumnGuid("UserTag7UID"); }
			set { SetColumnValueDirect("UserTag7UID", value); }
		}

		[DatabaseColumn("UserTag8UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag8UID
		{
			get { return GetColumnGuid("UserTag8UID"); }
			set { SetColumnValueDirect("UserTag8UID", value); }
		}

		[DatabaseColumn("UserTag9UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag9UID
		{
			get { return GetColumnGuid("UserTag9UID"); }
			set { SetColumnValueDirect("UserTag9UID", value); }
		}

		[DatabaseColumn("UserTag10UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag10UID
		{
			get { return GetColumnGuid("UserTag10UID"); }
			set { SetColumnValueDirect("UserTag10UID", value); }
		}

		/// <summary>
		/// UserDefined1 to UserDefined10 are free text of up to 255 characters each, with no
		/// factory lookup behind them.
		/// </summary>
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

		[DatabaseColumn("UserDefined6", SqlDbType.NVarChar, 255)]
		public string UserDefined6
		{
			get { return GetColumnString("UserDefined6"); }
			set { SetColumnValueDirect("UserDefined6", value); }
		}

		[DatabaseColumn("UserDefined7", SqlDbType.NVarChar, 255)]
		public string UserDefined7
		{
			get { return GetColumnString("UserDefined7"); }
			set { SetColumnValueDirect("UserDefined7", value); }
		}

		[DatabaseColumn("UserDefined8", SqlDbType.NVarChar, 255)]
		public string UserDefined8
		{
			get { return GetColumnString("UserDefined8"); }
			set { SetColumnValueDirect("UserDefined8", value); }
		}

		[DatabaseColumn("UserDefined9", SqlDbType.NVarChar, 255)]
		public string UserDefined9
		{
			get { return GetColumnString("UserDefined9"); }
			set { SetColumnValueDirect("UserDefined9", value); }
		}

		[DatabaseColumn("UserDefined10", SqlDbType.NVarChar, 255)]
		public string UserDefined10
		{
			get { return GetColumnString("UserDefined10"); }
			set { SetColumnValueDirect("UserDefined10", value); }
		}

		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory")]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}

		[DatabaseColumn("AlertJobMax", SqlDbType.Float, 8)]
		public double AlertJobMax
		{
			get { return GetColumnDouble("AlertJobMax"); }
			set { SetColumnValueDirect("AlertJobMax", value); }
		}

		[DatabaseColumn("AlertJobMin", SqlDbType.Float, 8)]
		public double AlertJobMin
		{
			get { return GetColumnDouble("AlertJobMin"); }
			set { SetColumnValueDirect("AlertJobMin", value); }
		}

		/// <summary>
		/// Stored as a plain float but read back as a UnitQuantity, like the other per-unit price
		/// columns.
		/// </summary>
		[DatabaseColumn("AlertPriceMax", SqlDbType.Float, 8)]
		public UnitQuantity AlertPriceMax
		{
			get { return GetColumnUnitQuantity("AlertPriceMax"); }
			set { SetColumnValueDirect("AlertPriceMax", value); }
		}

		[DatabaseColumn("AlertPriceMin", SqlDbType.Float, 8)]
		public UnitQuantity AlertPriceMin
		{
			get { return GetColumnUnitQuantity("AlertPriceMin"); }
			set { SetColumnValueDirect("AlertPriceMin", value); }
		}

		/// <summary>
		/// Flagged IsCurrencyColumn, as are the balanced profits and TotalPrice;
		/// AssignedEarningsPercent and Margin are not.
		/// </summary>
		[DatabaseColumn("AssignedEarningsAmount", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double AssignedEarningsAmount
		{
			get { return GetColumnDouble("AssignedEarningsAmount"); }
			set { SetColumnValueDirect("AssignedEarningsAmount", value); }
		}

		[DatabaseColumn("AssignedEarningsPercent", SqlDbType.Float, 8)]
		public double AssignedEarningsPercent
		{
			get { return GetColumnDouble("AssignedEarningsPercent"); }
			set { SetColumnValueDirect("AssignedEarningsPercent", value); }
		}

		[DatabaseColumn("BalancedDirectProfit", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double BalancedDirectProfit
		{
			get { return GetColumnDouble("BalancedDirectProfit"); }
			set { SetColumnValueDirect("BalancedDirectProfit", value); }
		}

		[DatabaseColumn("BalancedIndirectProfit", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double BalancedIndirectProfit
		{
			get { return GetColumnDouble("BalancedIndirectProfit"); }
			set { SetColumnValueDirect("BalancedIndirectProfit", value); }
		}

		[DatabaseColumn("CalculatedBalancedPrice", SqlDbType.Float, 8)]
		public UnitQuantity CalculatedBalancedPrice
		{
			get { return GetColumnUnitQuantity("CalculatedBalancedPrice"); }
			set { SetColumnValueDirect("CalculatedBalancedPrice", value); }
		}

		[DatabaseColumn("CalculatedUnitPrice", SqlDbType.Float, 8)]
		public UnitQuantity CalculatedUnitPrice
		{
			get { return GetColumnUnitQuantity("CalculatedUnitPrice"); }
			set { SetColumnValueDirect("CalculatedUnitPrice", value); }
		}

		[DatabaseColumn("LineID", SqlDbType.NVarChar, 50)]
		public string LineID
		{
			get { return GetColumnString("LineID"); }
			set { SetColumnValueDirect("LineID", value); }
		}

		[DatabaseColumn("Margin", SqlDbType.Float, 8)]
		public double Margin
		{
			get { return GetColumnDouble("Margin"); }
			set { SetColumnValueDirect("Margin", value); }
		}

		[DatabaseColumn("OriginalForecastQuantity", SqlDbType.Float, 8)]
		public Quantity OriginalForecastQuantity
		{
			get { return GetColumnQuantity("OriginalForecastQuantity"); }
			set { SetColumnValueDirect("OriginalForecastQuantity", value); }
		}

		/// <summary>
		/// The divisor of the TotalPrice setter and one factor of the stored total.
		/// </summary>
		[DatabaseColumn("OriginalPayQuantity", SqlDbType.Float, 8)]
		public Quantity OriginalPayQuantity
		{
			get { return GetColumnQuantity("OriginalPayQuantity"); }
			set { SetColumnValueDirect("OriginalPayQuantity", value); }
		}

		[DatabaseColumn("PaymentMethodUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.PayItemServices.PaymentMethodFactory")]
		public Guid PaymentMethodUID
		{
			get { return GetColumnGuid("PaymentMethodUID"); }
			set { SetColumnValueDirect("PaymentMethodUID", value); }
		}

		[DatabaseColumn("PriceLocked", SqlDbType.Bit, 1)]
		public bool PriceLocked
		{
			get { return GetColumnBool("PriceLocked"); }
			set { SetColumnValueDirect("PriceLocked", value); }
		}

		/// <summary>Whether the item is a subtotal line of the proposal.</summary>
		[DatabaseColumn("ProposalSubtotal", SqlDbType.Bit, 1)]
		public bool ProposalSubtotal
		{
			get { return GetColumnBool("ProposalSubtotal"); }
			set { SetColumnValueDirect("ProposalSubtotal", value); }
		}

		[DatabaseColumn("ProposalSubtotalDescription", SqlDbType.NVarChar, 255)]
		public string ProposalSubtotalDescription
		{
			get { return GetColumnString("ProposalSubtotalDescription"); }
			set { SetColumnValueDirect("ProposalSubtotalDescription", value); }
		}

		[DatabaseColumn("QuantityLocked", SqlDbType.Bit, 1)]
		public bool QuantityLocked
		{
			get { return GetColumnBool("QuantityLocked"); }
			set { SetColumnValueDirect("QuantityLocked", value); }
		}

		[DatabaseColumn("RoundingPrecision", SqlDbType.Int, 4)]
		public int RoundingPrecision
		{
			get { return GetColumnInt("RoundingPrecision"); }
			set { SetColumnValueDirect("RoundingPrecision", value); }
		}

		/// <summary>The pay quantity at the unit price; a total price given sets the unit price that makes it.</summary>
		[DatabaseColumn("TotalPrice", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double TotalPrice
		{
			// The getter returns the stored column, and the setter never writes this column, only
			// UnitPrice.
			get { return GetColumnDouble("TotalPrice"); }
			// The given total is divided by the pay quantity to give UnitPrice, so 1000 over a
			// quantity of 40 sets 25. The stored TotalPrice then comes from the update handler as
			// quantity times unit price, not from the value given. With a zero quantity the
			// division yields Infinity, or NaN for a zero total, before GetGoodValue sees it.
			set { UnitPrice = new UnitQuantity(this, GetGoodValue(value / OriginalPayQuantity.StoredValue)); }
		}

		[DatabaseColumn("UnitPrice", SqlDbType.Float, 8)]
		public UnitQuantity UnitPrice
		{
			get { return GetColumnUnitQuantity("UnitPrice"); }
			set { SetColumnValueDirect("UnitPrice", value); }
		}

		[DatabaseColumn("UseDefaultEarningsRules", SqlDbType.Bit, 1)]
		public bool UseDefaultEarningsRules
		{
			get { return GetColumnBool("UseDefaultEarningsRules"); }
			set { SetColumnValueDirect("UseDefaultEarningsRules", value); }
		}

		/// <summary>
		/// NText with length 0 sets no length limit, and the text is edited in the memo editor.
		/// </summary>
		[DatabaseColumn("Notes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		public PaymentMethod PaymentMethod
		{
			// Looked up in the item's job on every read, because nothing is cached here.
			get { return (PaymentMethod)PaymentMethodFactory.GetFactory().GetBusinessObject(mJob, PaymentMethodUID); }
			// Null clears the link to Guid.Empty.
			set { PaymentMethodUID = value == null ? Guid.Empty : value.UID; }
		}

		/// <summary>A new pay quantity or unit price gives the item its total price anew.</summary>
		protected override void OnBusinessObjectUpdatedEx(string columnName, object oldValue, object newValue, bool alwaysFireEvent)
		{
			// Only these two columns recompute the total. A change to TotalPrice itself, or to any
			// other column, leaves it as it is.
			if (columnName == "OriginalPayQuantity" || columnName == "UnitPrice")
			{
				// Written with SetColumnValueDirect rather than the TotalPrice setter, because the
				// setter would divide back into UnitPrice and set it again. Both factors are read
				// as they now stand, so setting quantity and price in either order gives the same
				// total: 40 at 25 stores 1000.
				SetColumnValueDirect("TotalPrice", GetGoodValue(OriginalPayQuantity.StoredValue * UnitPrice.StoredValue));
			}
		}

		/// <summary>Whether pay items can be made under this one; a subtotal line of the proposal holds none.</summary>
		public bool CanInsertSubordinate
		{
			// Reads only ProposalSubtotal, so the lock flags and other columns play no part.
			get { return !ProposalSubtotal; }
		}
	}
}
