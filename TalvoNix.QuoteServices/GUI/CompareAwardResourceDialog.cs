/*
 * Adapts the award comparison dialog to resources. The overrides give the base CompareAwardDialog
 * the resource quote item factory, saved view grid name, preference prefix, hidden filter and the
 * columns offered for display. The filter and column list come from the resource factory, are
 * built on first access and are then cached in the inherited fields mQuoteableFilter and
 * mVisibleColumns.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TalvoNix.DataAccess;

namespace TalvoNix.QuoteServices.GUI
{
    public class CompareAwardResourceDialog : CompareAwardDialog
    {
        #region Constructors
        public CompareAwardResourceDialog()
        {
        }
        #endregion Constructors

        #region Properties
        protected override QuoteItemFactory QuoteItemFactory
        {
            get
            {
                return QuoteResourceItemFactory.GetFactory();
            }
        }

        protected override string SavedViewGridName
        {
            get
            {
                return "gridResItems";
            }
        }

        protected override string PreferencePrefix
        {
            get
            {
                return "Resource";
            }
        }
        #endregion Properties

        #region Methods

        protected override Filter GetHiddenFilter()
        {
            if (mQuoteableFilter == null)
            {
                // The filter is fetched once; later calls return the cached instance.
                mQuoteableFilter = ResourceServices.ResourceFactory.GetFactory().QuoteableFilter;
            }

            return mQuoteableFilter;
        }

        protected override PropertyDescriptor[] VisibleQuoteableColumns
        {
            get
            {
                if (mVisibleColumns == null)
                {
                    // Unlike the cost item dialog, this offers every readable resource column,
                    // each mapped to its property descriptor in the factory's order.
                    mVisibleColumns = ResourceServices.ResourceFactory.GetFactory().ReadableColumnNames.Cast<string>().Select(
                        s => ResourceServices.ResourceFactory.GetFactory().PropertyDescriptors[s]).
                        ToArray();
                } // end if

                return mVisibleColumns;
            }
        }
        #endregion Methods
    }
}
