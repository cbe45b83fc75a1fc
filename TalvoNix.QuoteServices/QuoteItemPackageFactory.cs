using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.SecurityServices;
using TalvoNix.UtilityServices;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.UserInterface;
using TalvoNix.ResourceServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.QuoteServices.GUI;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// This class is a singleton that provides factory functionality for QuoteItemPackages
	/// </summary>

	public class QuoteItemPackageFactory : BusinessObjectFactory
	{
		/// <summary>
		/// This singleton is created at type load. Initialize must run before the factory is used.
		/// </summary>
		static readonly QuoteItemPackageFactory mInstance = new QuoteItemPackageFactory ( ) ;

		public static void Initialize ( ) { mInstance.Init ( new QuoteItemPackage ( ) , "QuoteItemPackages" ) ; }

		protected QuoteItemPackageFactory ( ) { }
		
		/// <summary>
		/// Statically gets the QuoteItemPackageFactory that has been initialized.
		/// </summary>
		
		public static QuoteItemPackageFactory GetFactory ( ) { return mInstance ; }

		///<summary> Returns the Type of dialog to display when a user registers QuoteItemPackages. </summary>
		
		public override Type GetRegisterDialogType ( ) { return typeof ( StandardRegisterDialog ) ; }
		
		/// <summary> Returns the Type of dialog to display when a user registers QuoteItemPackages for editing. </summary>
		
		public override Type GetRegisterDialogTypeForEditing ( ) { return typeof ( QuoteRecordDialog ) ; }
		
	 	/// <summary>
        /// This method should be overriden by derivied classes to add, remove, or modify the visibility of actions
        /// They will return what the current visibility state is, when the override is called.
        /// isDetail will indicate whether the dialog is a standard or detail dlg
		/// chosenInterface will give the interface (Visual, WebForm, XML) through which the action is being accessed.
        /// </summary>

	    protected override void VerifyIsActionVisible ( TalvoNix.SecurityServices.Action action , bool isDetail , InterfaceFlags chosenInterface , ref bool isVisible )
	    {
	        // Packages cannot be created or opened from the register's edit actions.
	        if ( action.Identifier == "EditNew" || action.Identifier == "EditOpen" ) isVisible = false ;
	    }

		protected override BusinessObject CreateDefaultBusinessObject ( Job job )
		{
			// With no Quote among the default parents, no package is created and null is returned.
			Quote quote = DefaultParentBusinessObjects?.OfType<Quote> ( ).FirstOrDefault ( ) ;
			return quote == null ? null : CreateQuoteItemPackage ( job , quote , null ) ;
		}
		
		public QuoteItemPackage CreateQuoteItemPackage ( Job job , Quote quote , string code )
		{
			// The get command matches on the same quote and code pair that makes up the unique
			// key.
			return ( QuoteItemPackage ) CreateBusinessObject ( job ,
				new CreateCommand ( job , quote , code ) ,
				new GetCommand ( quote , code ) ) ;
		}
		
		public QuoteItemPackage GetQuoteItemPackage ( Job job , Guid uid ) { return ( QuoteItemPackage ) GetBusinessObject ( job , uid ) ; }

		protected override BusinessObject CreateExistingBusinessObject ( Job job , object [ ] columnValues ) { return new QuoteItemPackage ( job , columnValues , this ) ; }

		/// <summary>
		/// The job is taken from the first entry, so the list must not be empty. Packages whose
		/// quote no longer exists are skipped without notice. Each package is recreated by its
		/// code, then its saved values are restored.
		/// </summary>
		protected override void RestoreDeletedObjects ( ArrayList undeleteInfos )
		{
			Job job = ( ( UndeleteInfo ) undeleteInfos [ 0 ] ).Job ;
			using ( new BatchHelper ( job , this ) )
			{
				foreach ( UndeleteInfo undeleteInfo in undeleteInfos )
				{
					object [ ] columnValues = undeleteInfo.ColumnValues ;
					string code = ( string ) columnValues[ GetColumnInfo ( "Code" ).mColumnIndex ] ;
					Guid quoteUid = ( Guid ) columnValues[ GetColumnInfo ( "QuoteUID" ).mColumnIndex ] ;
					Quote quote = QuoteFactory.GetFactory ( ).GetQuote ( job , quoteUid ) ;
					if ( quote != null )
					{
						QuoteItemPackage package = CreateQuoteItemPackage ( job , quote , code ) ;
						RestoreDeletedObjectCore ( package , undeleteInfo , false ) ;
					}
				}
			}
		}

		public override Type GetEnumeration ( string columnName )
		{
			if ( columnName == "PackageCalcType" ) return typeof ( PackageCalculationType ) ;
			return base.GetEnumeration ( columnName ) ;
		}

		protected override bool IsTrackingObjectsClonedInBatch { get { return true ; } }
	
		public override bool HasSecurityFields { get { return true ; } }

		public override String ToString ( ) { return "Package" ; }
		
		#region Version Check Code
        protected override void UpgradeData ( Job job , string originalVersionNumber , bool isInternalRelease , DataTable table )
        {
            // Rows from older data without a Code take the first three characters of Description
            // at most. For example, "Concrete" becomes "Con". A null description leaves Code null.
            // Deleted and detached rows are skipped because their values cannot be read.
            if ( BidBuildVersion.IsVersionOlder ( originalVersionNumber , "19.2.0.23" ) )
            {
                foreach ( DataRow row in table.Rows )
                    if ( row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached && row.IsNull ( "Code" ) )
                    {
                        string desc = DataAccessManager.GetSafeDbString ( row[ "Description" ] ) ;
                        row[ "Code" ] = desc?.Substring ( 0 , Math.Min ( desc.Length , 3 ) ) ;
                    }
            }
		}
		#endregion

		/// <summary>
		/// Lookups match on QuoteUID together with Code.
		/// </summary>
		protected class GetCommand : GetBusinessObjectCommand
		{
			public GetCommand ( Quote quote , string code ) : base ( )
			{
				mColumnValues[ "QuoteUID" ] = quote.UID ;
				mColumnValues[ "Code" ] = code ;
			}
		}

		protected class CreateCommand : CreateBusinessObjectCommand
		{
			private Job mJob ;
			private Quote mQuote ;
			private string mCode ;

			public CreateCommand ( Job job , Quote quote , string code )
			{
				mJob = job ;
				mQuote = quote ;
				mCode = code ;
			}

			public override BusinessObject NewBusinessObject ( BusinessObjectFactory factory ) { return new QuoteItemPackage ( mJob , mQuote , mCode , ( QuoteItemPackageFactory ) factory ) ; }
		}
	}
}
