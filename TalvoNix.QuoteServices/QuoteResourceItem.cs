/*
 * Specializes the generic quote line for a resource. The factory for the quoted object is
 * ResourceFactory, the record dialog is QuoteResourceDialog, and the default tax rate comes from
 * the resource itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using TalvoNix.JobServices;

using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.SecurityServices;
using TalvoNix.QuoteServices.GUI;
using DevExpress.Utils;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
	[Serializable]
	public class QuoteResourceItem : QuoteItem
	{
		#region Constructors
		
		protected internal QuoteResourceItem ( ) { }
	
		protected internal QuoteResourceItem ( Job job , Resource resource , Quote quote , QuoteResourceItemFactory factory ) : base ( job , resource , quote , factory ) { }

		protected internal QuoteResourceItem ( Job job , object [ ] columnValues , QuoteResourceItemFactory factory ) : base ( job , columnValues , factory ) { }		

			#endregion Constructors
		
		/// <summary>
		/// The parent argument is ignored, so this item is returned as its own like instance
		/// whenever the job matches.
		/// </summary>
		public override BusinessObject GetLikeInstance ( Job job , BusinessObject parent ) { return job != mJob ? null : this ; }

		public override BusinessObjectFactory QuoteableFactory { get { return ResourceFactory.GetFactory ( ) ; } }

		/// <summary>
		/// Null when the quoted object is not a Resource.
		/// </summary>
		public Resource Resource { get { return QuoteableObject as Resource ; } }

		#region QuoteItem OverRides

		[DatabaseColumn ( "ItemUID" , SqlDbType.UniqueIdentifier , 16 , IsNullAllowed = false , HumanReadableIndex = 0.0f , IsDisplayField = true , FactoryName = "TalvoNix.ResourceServices.ResourceFactory" , EnablingProperty = "IsNotAwarded" , PickRegisterImageName = "Resources.svg" , IsPickSettingColumnValue = true , IsOwner = true)]
		public override Guid ItemUID { get { return GetColumnGuid ( mItemUIDColumnIndex ) ; } set { SetItemUID ( value ) ; } }
		public override Type GetRecordDialogType ( ) { return typeof ( QuoteResourceDialog ) ; }
		/// <summary>
		/// Passes the three refresh flags on to the five-argument overload, with its first two
		/// arguments fixed to true.
		/// </summary>
		protected internal override void SetDefaultCalculatedValues ( bool refreshQuantities , bool refreshUnitPrices , bool refreshAdjustments ) { SetDefaultCalculatedValues ( true , true , refreshQuantities , refreshUnitPrices , refreshAdjustments ) ; }

		protected override double GetDefaultTaxRateValue ( out bool wasChanged )
		{
			// wasChanged is set before the resource is read, by comparing the current rate with
			// DefaultTaxRate.
			wasChanged = TaxRate != DefaultTaxRate ;
			// A TaxedResource supplies its sales tax rate. Any other resource falls back to its
			// plain TaxRate.
			if ( Resource is TaxedResource )
				return ( ( TaxedResource ) Resource ).SalesTaxRate ;

			return Resource.TaxRate ;
		}

		#endregion QuoteItem OverRides
	}
}
