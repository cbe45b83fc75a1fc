/*
 * Adapts the award comparison dialog to cost items. The overrides give the base CompareAwardDialog
 * its quote item factory, saved view grid name, preference prefix, hidden filter and the columns
 * offered for display. The filter and column list come from the cost item factory, are built on
 * first access and are then cached in the inherited fields mQuoteableFilter and mVisibleColumns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TalvoNix.DataAccess;

namespace TalvoNix.QuoteServices.GUI
{
    public class CompareAwardCostItemDialog : CompareAwardDialog
    {
        #region Constructors
        public CompareAwardCostItemDialog()
        {
        }
        #endregion Constructors

        #region Properties
        protected override QuoteItemFactory QuoteItemFactory
        {
            get
            {
                return QuoteCostItemFactory.GetFactory();
            }
        }

        protected override string SavedViewGridName
        {
            get
            {
                return "gridCIItems";
            }
        }

        protected override string PreferencePrefix
        {
            get
            {
                return "CostItem";
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// The filter is fetched once; later calls return the same cached instance.
        /// </summary>
        protected override Filter GetHiddenFilter()
        {
            if (mQuoteableFilter == null)
            {
                mQuoteableFilter = CostItemServices.CostItemFactory.GetFactory().QuoteableFilter;
            }

            return mQuoteableFilter;
        }

        protected override PropertyDescriptor[] VisibleQuoteableColumns
        {
            get
            {
                if (mVisibleColumns == null)
                {
                    // Drops filter-by, WBS, OriginalBudget and CurrentBudget columns from the cost
                    // item factory's readable columns, then maps each remaining name to its
                    // property descriptor, keeping the factory's column order.
                    mVisibleColumns = CostItemServices.CostItemFactory.GetFactory().ReadableColumnNames.Cast<string>()
                        .Where(s => !CostItemServices.GUI.CostItemGUIUtils.IsFilterByColumn(s) && 
                            !CostItemServices.GUI.CostItemGUIUtils.IsWbsColumn(s) &&
                            !s.StartsWith("OriginalBudget") &&
                            !s.StartsWith("CurrentBudget"))
                        .Select(s => CostItemServices.CostItemFactory.GetFactory().PropertyDescriptors[s])
                        .ToArray();
                } // end if

                return mVisibleColumns;
            }
        }
        #endregion Methods
    }
}
