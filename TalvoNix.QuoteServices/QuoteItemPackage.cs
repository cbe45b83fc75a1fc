using System;
using System.Linq;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using TalvoNix.DataAccess;
using TalvoNix.SecurityServices;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices;
using TalvoNix.UtilityServices.Configuration;

using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.QuoteServices.GUI;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// A package groups items of one quote. QuoteUID and Code together form a unique pair, so a
	/// code can repeat across quotes but not within one. Code can only be edited while no item in
	/// the package is awarded.
	/// </summary>
	[Serializable]
	public class QuoteItemPackage : BusinessObject
	{
		protected internal QuoteItemPackage ( ) : base ( ) { }

		protected internal QuoteItemPackage ( Job job , Quote quote , string code , QuoteItemPackageFactory factory ) : base ( job , factory )
		{
			SetColumnValueDirect ( "QuoteUID" , quote.UID ) ;
			SetColumnValueDirect ( "Code" , code ) ;
		}
		
		protected internal QuoteItemPackage ( Job job , object[] columnValues , QuoteItemPackageFactory factory ) : base ( job , columnValues , factory ) { }
	
		protected override void SetDefaultValues ( )
		{
			base.SetDefaultValues ( ) ;
			
			// The first default parent must be a Quote, or the cast throws. Code is seeded from
			// the UID text so the required field is never null before PopulateRequiredField runs.
			if ( mFactory.DefaultParentBusinessObjects != null )
			{
				SetColumnValueDirect ( "Code" , UID.ToString ( ) ) ;
				SetColumnValueDirect ( "QuoteUID" , ( ( Quote ) mFactory.DefaultParentBusinessObjects[ 0 ] ).UID ) ;
				PopulateRequiredField ( "Code" ) ;
			}
		}

		public override string ToString ( ) { return string.Format ( "{0} '{1}'" , ReadableName , Code ) ; }

		public override Type GetRecordDialogType ( ) { return typeof ( QuoteItemPackageRecordDialog ) ; }

		/// <summary>
		/// Update security fields specific to this object based on the user and time
		/// </summary>

		public override void UpdateSecurityFields ( string userName , DateTime time ) { Quote?.UpdateSecurityFields ( userName , time ) ; }

		/// <summary>
		/// Get an UndeleteInfo for this object.
		/// This implementation returns a simple UndeleteInfo which contains basic info about the object and factory that created it.
		/// </summary>

		public override UndeleteInfo GetUndeleteInfo ( ) { return new UndeleteInfo ( this ) ; }

		public override string GetUniqueConstraintViolatedText ( string columnName , object newValue ) { return base.GetUniqueConstraintViolatedText ( columnName , newValue , false ) ; }

		public override BusinessObject DefaultCurrencyProvider { get { return Quote ; } }

		protected override string DefaultUniqueDescriptor { get { return "P" ; } }

		protected override string UniqueDescriptorSuffixNumberFormat { get { return "{0}" ; } }

		/// <summary>
		/// Generated codes are the descriptor "P" plus a bare number suffix, such as P1 or P2. The
		/// Code column holds three characters.
		/// </summary>
		protected override bool IsDefaultUniqueDescriptorNumbered { get { return true ; } }
		
		///<summary> This constant defines the DatabaseColumn attribute for the QuoteUID field, not the value of the column </summary>
		
		[DatabaseColumn ( "QuoteUID" , SqlDbType.UniqueIdentifier , 16 , FactoryName = "TalvoNix.QuoteServices.QuoteFactory" , IsOwner = true , IsMulticolumnUniqueField = true )]
		public Guid QuoteUID { get { return GetColumnGuid ( "QuoteUID" ) ; } set { SetColumnValueDirect ( "QuoteUID" , ConvertGuid ( value ) ) ; } }
		
		///<summary> This constant defines the DatabaseColumn attribute for the Code </summary>
		
		[DatabaseColumn ( "Code" , SqlDbType.NVarChar , 3 , HumanReadableIndex = 0.0f , IsDisplayField = true , IsNullAllowed = false , IsUniqueDescriptor = true , IsMulticolumnUniqueField = true , EnablingProperty = "IsNotAwarded")]
		public string Code { get { return GetColumnString ( "Code" ) ; } set { SetColumnValueDirect ( "Code" , value ) ; } }
	
		///<summary> This constant defines the DatabaseColumn attribute for the Description </summary>
		
		[DatabaseColumn ( "Description" , SqlDbType.NVarChar , 100 , HumanReadableIndex = 0.1f )]
		public string Description { get { return GetColumnString ( "Description" ) ; } set { SetColumnValueDirect ( "Description" , value ) ; } }
	
		///<summary> This constant defines the DatabaseColumn attribute for the Amount </summary>

		[DatabaseColumn ( "Amount" , SqlDbType.Float , 8 , HumanReadableIndex = 1.0f , DecimalPrecision = DecimalPrecision.None , FieldFormat = FieldFormat.Money , IsDisplayedInLookUpEdit = false )]
		[ViewDependentColumn ( "Amount" , ViewDependency.Columns )]
		public double Amount { get { return GetColumnDouble ( "Amount" ) ; } set { if ( SetColumnValueDirect ( "Amount" , value ) ) Quote?.RequestRecalculation ( ) ; } }

		///<summary> This constant defines the DatabaseColumn attribute for the ItemsTotal </summary>

		[DatabaseColumn ( "ItemsTotal" , SqlDbType.Float , 8 )]
		public double ItemsTotal { get { return GetColumnDouble ( "ItemsTotal" ) ; } set { SetColumnValueDirect ( "ItemsTotal" , value ) ; } }

		///<summary>
		/// This constant defines the DatabaseColumn attribute for the PackageCalculationType.
		/// Call GetColumnInt and SetColumnValue to get at the actual value in the underlying database.
		/// You can use the PackageCalculationType property to get and set a PackageCalculationType enumeration instead of a raw int.
		/// </summary>

		[DatabaseColumn ( "PackageCalcType" , SqlDbType.Int , 4 , IsEnumeration = true )]
		public int PackageCalcType { get { return GetColumnInt ( "PackageCalcType" ) ; } set { if ( SetColumnValueDirect ( "PackageCalcType" , value ) ) Quote?.RequestRecalculation ( ) ; } }

		/// <summary>
		/// This is a plain cast with no range check on the stored int.
		/// </summary>
		public PackageCalculationType PackageCalculationType { get { return ( PackageCalculationType ) PackageCalcType ; } set { PackageCalcType = ( int ) value ; } }

		/// <summary>
		/// The currency is not stored. It follows the quote and is Guid.Empty when the quote is
		/// missing.
		/// </summary>
		[DatabaseColumn ( "CurrencyUID" , SqlDbType.UniqueIdentifier , 16 , IsDatabaseColumn = false , FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory" , IsCurrencyColumn = true , IsReadOnly = true )]
		public override Guid CurrencyUID { get { return Quote?.CurrencyUID ?? Guid.Empty ; } }

		/// <summary>
		/// The awarded check enumerates all items on every call.
		/// </summary>
		public bool IsAwarded => QuoteItems.Any ( item => item.Awarded ) ;

		public bool IsNotAwarded => !IsAwarded ;
		
		/// <summary>
		/// The quote is looked up again on each access and is not cached.
		/// </summary>
		public Quote Quote { get { return QuoteFactory.GetFactory ( ).GetQuote ( mJob , QuoteUID ) ; } }

		/// <summary>
		/// Items are gathered from every item factory of the quote by PackageUID. This throws if
		/// the quote cannot be found.
		/// </summary>
		public IEnumerable<QuoteItem> QuoteItems => Quote.QuoteItemFactories.SelectMany ( factory => factory.GetBusinessObjects ( mJob , "PackageUID" , UID ).OfType<QuoteItem> ( ) ) ;

		/// <summary>
		/// Suspended items and items with zero quantity for the package are left out of both
		/// counts.
		/// </summary>
		public int AwardedItemsCount => QuoteItems.Where ( item => item.Awarded && ! item.QuoteableObject.IsSuspendedInQuotes && ! item.IsZeroQuantityForPackage ).Count ( ) ;

		public int UnsuspendedItemsCount => QuoteItems.Where ( item => ! item.QuoteableObject.IsSuspendedInQuotes && ! item.IsZeroQuantityForPackage ).Count ( ) ;

		public double PackageTaxes
		{
			get
			{
				Quote quote = Quote ;
				// SellerTaxRate is a percentage, so 8 becomes 0.08. On an Amount of 10,000 that
				// gives taxes of 800. With quote tax off, taxes are 0.
				double taxrate = quote.ApplyQuoteTax ? quote.SellerTaxRate / 100 : 0 ;
				return Amount * taxrate ;
			}
		}
		
		/// <summary>
		/// The bond is charged on the amount plus taxes. BondCostPer1000 is turned into a per-unit
		/// rate and divided by the currency conversion rate. For example, Amount 10,000, taxes 800,
		/// 12 per 1000 and conversion rate 1.25 give 0.0096 × 10,800 = 103.68.
		/// </summary>
		public double PackageBond		//include taxes please!!
		{
			get
			{
				Quote quote = Quote ;
				if ( quote.ApplyBond )
				{
					double theRate = quote.BondCostPer1000 / 1000.00;
					ICurrency quoteCurrency = CurrencyFactory.GetFactory ( ).GetCurrency ( mJob , CurrencyUID ) ;
					// If no currency is found, the rate is used without conversion.
					if (quoteCurrency != null)
					{
						theRate /= quoteCurrency.ConversionRate;
					}
					return ( Amount + PackageTaxes ) * theRate ;
				}
				return 0 ;
			}
		}
		
        public double QuoteSpecialConditions { get { return QuoteItems.Sum(item => item.QuoteSpecialConditions); } }

		/// <summary>
		/// ItemsTotal is set before the calculation type. Setting the type requests a quote
		/// recalculation only when the value actually changes.
		/// </summary>
		internal void Recalculate ( )
		{
			QuoteResourceItemFactory quoteResourceItemFactory = QuoteResourceItemFactory.GetFactory ( ) ;
			QuoteCostItemFactory quoteCostItemFactory = QuoteCostItemFactory.GetFactory ( ) ;
			double resourcesSubtotal = quoteResourceItemFactory.GetItemsTotal ( mJob , this ) ;
			double costItemsSubtotal = quoteCostItemFactory.GetItemsTotal ( mJob , this ) ;
			ItemsTotal = resourcesSubtotal + costItemsSubtotal ;
			PackageCalculationType resourcesCalculationType = quoteResourceItemFactory.GetPackageCalculationType ( mJob , this ) ;
			PackageCalculationType costItemsCalculationType = quoteCostItemFactory.GetPackageCalculationType ( mJob , this ) ;
			// Order matters here. When both item kinds report the same type, the resources type is
			// used even if both subtotals are zero, so PackageIncludesAll is only a fallback for
			// mismatched types with zero totals. A nonzero resources subtotal always wins over
			// cost items.
			if ( resourcesCalculationType == costItemsCalculationType || ! IsZero ( resourcesSubtotal ) )
				PackageCalculationType = resourcesCalculationType ;		// if package includes all resources, or packages are mismatched, just use the resources calc type.
			else if ( ! IsZero ( costItemsSubtotal ) )
				PackageCalculationType = costItemsCalculationType ;		// the package has cost items in it but no resources, assign the cost item calc type
			else
				PackageCalculationType = PackageCalculationType.PackageIncludesAll ;		// Package empty or includes only 0 qty values.  Make it a plain vanilla package
		}
	}
}
