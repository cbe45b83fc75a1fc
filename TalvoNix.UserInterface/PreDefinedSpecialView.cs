/*
 * Holds a fixed catalogue of built-in display and print view names and answers questions about
 * them through one shared instance. The private constructor copies the names, in a set order, into
 * one array. The first nine positions of that array line up with the PreDefined enum, so the named
 * properties fetch a name by the enum's integer value. Callers can test whether a name is built in
 * (case-insensitively) and map a typed name to its stored spelling, or fall back to a per-user
 * preference value. They can also ask whether a view may be shown; the first such call reads the
 * cloud-deployment setting and caches the blocked names.
 */
using System;
using System.Collections.Generic;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.ActiveDirectoryServices;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// The constructor is private, so the only object of this class is the one held in the static
    /// Instance field, and every caller shares its arrays and cached set.
    /// </summary>
    public class PreDefinedSpecialView
    {
        #region pre defined print views

        /// <summary>
        /// These names are the stored spellings that CompareAndReturn hands back. Changing one
        /// changes what callers receive and what IsPredefinedViewName accepts.
        /// </summary>
        private static readonly String DisplayView_StandardView = "Standard View";
        private static readonly String PrintView_PreviousView = "Previous View";
        private static readonly String PrintView_PrintViewName4Summary = "Print View for Summary";
        private static readonly String PrintView_PrintViewName4Breakdown = "Print View for Breakdown";
        private static readonly String PrintView_CostView = "CBS Cost View";
        private static readonly String PrintView_ProductionView = "CBS Production View";
        private static readonly String PrintView_LablesTagsAssignmentsView = "CBS Labels, Tags, Assignments View";
        private static readonly String PrintView_WorkRulesView = "CBS Work Rules View";
        private static readonly String DisplayView_ScheduleView = "Schedule Setup View";
        /// <summary>
        /// This value equals DisplayView_PayItems_AlternatesView, so "Alternates View" appears
        /// twice in the catalogue array. Lookups still give the same answer because both entries
        /// are identical strings.
        /// </summary>
        private static readonly String DisplayView_CBS_AlternatesView = "Alternates View";
        private static readonly String DisplayView_CBS_AllColumnsView = "All Columns View";
        /// <summary>
        /// This value equals DisplayView_Employments_BillingRates, so "Billing Rates View" is also
        /// listed twice in the catalogue array.
        /// </summary>
        private static readonly String DisplayView_CBS_BillingRates = "Billing Rates View";
        private static readonly String DisplayView_CBS_BidReview_View = "Bid Review";
        private static readonly String DisplayView_CBS_SimpleView = "CBS Simple View";
        private static readonly String DisplayView_CBS_BenchmarkView = "Benchmark View";
        private static readonly String DisplayView_CBS_Budget_Comparison_View = "Budget Comparison View";
        private static readonly String DisplayView_CBS_Account_Code_View = "Account Code View";
        private static readonly String DisplayView_CBS_Cost_Source_View = "Cost Source View";
        private static readonly String DisplayView_CBS_Pay_Item_Assignment_View = "Pay Item Assignment View";
        private static readonly String DisplayView_CBS_Suspend_View = "Suspend View";
        private static readonly String DisplayView_CBS_Production_View = "Production View";
        private static readonly String DisplayView_CBS_Quote_Group_Setup_View = "Quote Group Setup View";
        private static readonly String DisplayView_CBS_Plug_Cost_View = "Plug Cost View";
        private static readonly String DisplayView_CBS_Cost_Segment_View = "Cost Segment View";
        private static readonly String DisplayView_CBS_KickStart_Equipment_Summary_View = "KickStart Equipment Summary View";
        private static readonly String DisplayView_CBS_KickStart_Labor_Summary_View = "KickStart Labor Summary View";
        private static readonly String DisplayView_CBS_KickStart_Major_Cost_Category_Totals_View = "KickStart Major Cost Category Totals View";
        private static readonly String DisplayView_CBS_KickStart_Standard_View = "KickStart Standard View";
        private static readonly String DisplayView_CBS_Cost_Item_Adjustment_View = "Cost Item Adjustment View";
        private static readonly String DisplayView_CBS_Quantity_Roll_Up_View = "Quantity Roll-Up View";
        private static readonly String DisplayView_Tracking_CurrentStatusView = "Current Status View";
        private static readonly String DisplayView_Tracking_ManHourDetailsView = "Man hour Details View";
        private static readonly String DisplayView_Tracking_EquipHourDetailsView = "Equipment hour Details View";
        private static readonly String DisplayView_Tracking_ProductionDetailsView = "Production Details View";
        private static readonly String DisplayView_Tracking_CostDetailsView = "Cost Details View";
        private static readonly String DisplayView_Tracking_ProfitView = "Profit View";
        private static readonly String DisplayView_Tracking_Commitments = "Commitments";
        private static readonly String DisplayView_QuoteItems_PackagePriceView = "Package Price View";
        private static readonly String DisplayView_CA_QuoteGroupView = "Quote Group View";
        private static readonly String DisplayView_Resources_UtilizedResourceView = "Utilized Resource View";
        private static readonly String DisplayView_ResourceCosts_Labor = "Labor View";
        private static readonly String DisplayView_ResourceCosts_ConstructionEquipment = "Construction Equipment View";
        private static readonly String DisplayView_ResourceCosts_RentedConstructionEquipment = "Rented Construction Equipment View";
        private static readonly String DisplayView_ResourceCosts_InstalledEquipment = "Installed Equipment View";
        private static readonly String DisplayView_ResourceCosts_InstalledMaterial = "Installed Material View";
        private static readonly String DisplayView_ResourceCosts_Supply = "Supply View";
        private static readonly String DisplayView_ResourceCosts_Unique = "Unique View";
        private static readonly String DisplayView_DateRange = "Date Range View";
        private static readonly String DisplayView_PayItems_AlternatesView = "Alternates View";
        private static readonly String DisplayView_PayItems_Subtotal = "Subtotal View";
        private static readonly String DisplayView_PayItems_Simple_View = "Simple View";
        private static readonly String DisplayView_PayItems_Balanced_Price_Comparison_View = "Balanced Price Comparison View";
        private static readonly String DisplayView_PayItems_Breakdown_Cost_Comparison_View = "Breakdown Cost Comparison View";
        /// <summary>
        /// Unlike every other name in this block, this field is public, so other classes can read
        /// this one name directly without going through the instance.
        /// </summary>
        public static readonly String DisplayView_PayItems_Price_Category_Breakdown_View = "Price Category Breakdown View";
        private static readonly String DisplayView_PayItems_Price_Comparison_View = "Price Comparison View";
        private static readonly String DisplayView_PayItems_Price_Unbalancing_View = "Price Unbalancing View";
        private static readonly String DisplayView_PayItems_Profit_Comparison_View = "Profit Comparison View";
        private static readonly String DisplayView_PayItems_Quantity_Variance_Comparison_View = "Quantity Variance Comparison View";
        private static readonly String DisplayView_PayItems_Summary_Cost_Comparison_View = "Summary Cost Comparison View";
        private static readonly String DisplayView_PBSChanges_LEM_Charge = "L, E, M and Totals - Charge Rates";
        private static readonly String DisplayView_PBSChanges_LEM_Billing = "L, E, M and Totals - Billing Rates";
        private static readonly String DisplayView_PBSChanges_Simple = "PBS Changes Simple View";
        private static readonly String DisplayView_PBSChanges_ChangeOrder = "Change Order View";
        private static readonly String DisplayView_PBSChanges_ChangesSummary = "Changes Summary";
        private static readonly String DisplayView_PBSChanges_AllCategories = "Changes by All Categories";
        private static readonly String DisplayView_Quotes_InvalidQuotes = "Invalid Quotes View";
        private static readonly String DisplayView_Jobs_CoverSheet = "Cover Sheet Tab View";
        private static readonly String DisplayView_Jobs_MinoritySetup = "Minority Setup Tab View";
        private static readonly String DisplayView_Jobs_Optional = "Job Folder Tags View";
        private static readonly String DisplayView_Jobs_Overview = "Overview Tab View";
        private static readonly String DisplayView_Employments_WorkersComp = "Workers Comp View";
        private static readonly String DisplayView_Employments_BillingRates = "Billing Rates View";
        private static readonly String DisplayView_Employments_CostVsBilling = "Cost vs. Billing View";
        private static readonly String DisplayView_Timesheets_PublishedCost = "Published Cost View";
        private static readonly String DisplayView_Timesheets_Review = "Review View";
        private static readonly String DisplayView_Timesheets_Tags = "Tags View";
        private static readonly String DisplayView_EmployeeTime_HoursByAccountCode = "Hours by Account Code View";
        private static readonly String DisplayView_EmployeeTime_HoursByTrackingCode = "Hours by Tracking Code View";
        private static readonly String DisplayView_EmployeeTime_EmployeesByWeek = "Summary View - Employees by Week";
        private static readonly String DisplayView_EmployeeTime_MachinesByWeek = "Summary View - Machines by Week";
        private static readonly String DisplayView_ProgressItemPlugForecasts_CETotal = "CE-Total Cost Forecast View";
        private static readonly String DisplayView_ProgressItemPlugForecasts_CBTotal = "CB-Total Cost Forecast View";
        private static readonly String DisplayView_ProgressItemPlugForecasts_CELabor = "CE-Labor Cost Forecast View";
        private static readonly String DisplayView_ProgressItemPlugForecasts_CBLabor = "CB-Labor Cost Forecast View";

        #endregion

        #region Secure Print Views names
            /// <summary>
            /// Names in this array are hidden when the application runs as a cloud deployment.
            /// IsViewAvailable turns it into a set on its first call, and matching is
            /// case-sensitive there.
            /// </summary>
            private static readonly String[] ViewNamesUnavailableInCloudDeployment = new[]
            {
                DisplayView_CBS_Budget_Comparison_View
            };
        #endregion

        #region Predefined View Names
            /// <summary>
            /// The member order is load-bearing: each member's integer value (0 to 8) is used as an
            /// index into mPreDefinedPrintViews. Reordering, inserting or removing members here, or
            /// reordering the first nine array entries, makes the properties return the wrong name.
            /// </summary>
            private enum PreDefined
            {
                /// <summary>
                /// Value 0, which indexes "Standard View" at position 0 of the array.
                /// </summary>
                DisplayView_StandardView,
                PrintView_PreviousView,
                PrintView_PrintViewName4Summary,
                PrintView_PrintViewName4Breakdown,
                PrintView_CostView,
                PrintView_ProductionView,
                PrintView_LablesTagsAssignmentsView,
                PrintView_WorkRulesView,
                DisplayView_ScheduleView
            }
        #endregion
        /// <summary>
        /// Built once in the constructor and never replaced. Holds every built-in name, including
        /// the two duplicates noted above.
        /// </summary>
        private string[] mPreDefinedPrintViews;
        /// <summary>
        /// Starts as null and is filled lazily by IsViewAvailable. After that it is reused for the
        /// life of the singleton.
        /// </summary>
        private HashSet<string> mUnavailableViewNames;

        /// <summary>
        /// Static fields initialise in textual order, so this line runs after all the name
        /// constants above have been assigned. Moving it above them would make the constructor fill
        /// the array with nulls.
        /// </summary>
        public static PreDefinedSpecialView Instance = new PreDefinedSpecialView();

        /// <summary>
        /// Only fills the name catalogue. The unavailable-name set is left null until
        /// IsViewAvailable first needs it.
        /// </summary>
        private PreDefinedSpecialView()
        {
            // The first nine entries must stay in the same order as the PreDefined enum members,
            // because GetPreDefinedPrintView indexes this array by enum value. Entries after the
            // ninth are reachable only through the lookup methods and the GetPreDefinedPrintViews
            // property.
            mPreDefinedPrintViews = new[]
                                    {
                                        DisplayView_StandardView,
                                        PrintView_PreviousView, 
                                        PrintView_PrintViewName4Summary, 
                                        PrintView_PrintViewName4Breakdown, 
                                        PrintView_CostView,
                                        PrintView_ProductionView,
                                        PrintView_LablesTagsAssignmentsView,
                                        PrintView_WorkRulesView,   
                                        DisplayView_ScheduleView,
                                        DisplayView_CBS_AlternatesView,
                                        DisplayView_CBS_AllColumnsView,
                                        DisplayView_CBS_BillingRates,
                                        DisplayView_CBS_BidReview_View,
                                        DisplayView_CBS_SimpleView,
                                        DisplayView_CBS_BenchmarkView,
                                        DisplayView_CBS_Budget_Comparison_View,
                                        DisplayView_CBS_Account_Code_View,
                                        DisplayView_CBS_Cost_Source_View,
                                        DisplayView_CBS_Pay_Item_Assignment_View,
                                        DisplayView_CBS_Suspend_View,
                                        DisplayView_CBS_Production_View,
                                        DisplayView_CBS_Quote_Group_Setup_View,
                                        DisplayView_CBS_Plug_Cost_View,
                                        DisplayView_CBS_Cost_Segment_View,
                                        DisplayView_CBS_KickStart_Equipment_Summary_View,
                                        DisplayView_CBS_KickStart_Labor_Summary_View,
                                        DisplayView_CBS_KickStart_Major_Cost_Category_Totals_View,
                                        DisplayView_CBS_KickStart_Standard_View,
                                        DisplayView_CBS_Cost_Item_Adjustment_View,
                                        DisplayView_CBS_Quantity_Roll_Up_View,
                                        DisplayView_Tracking_CurrentStatusView,
                                        DisplayView_Tracking_ManHourDetailsView,
                                        DisplayView_Tracking_EquipHourDetailsView,
                                        DisplayView_Tracking_ProductionDetailsView,
                                        DisplayView_Tracking_CostDetailsView,
                                        DisplayView_Tracking_ProfitView,
                                        DisplayView_Tracking_Commitments,
                                        DisplayView_QuoteItems_PackagePriceView,
                                        DisplayView_CA_QuoteGroupView,
                                        DisplayView_Resources_UtilizedResourceView,
                                        DisplayView_ResourceCosts_ConstructionEquipment,
                                        DisplayView_ResourceCosts_InstalledEquipment,
                                        DisplayView_ResourceCosts_InstalledMaterial,
                                        DisplayView_ResourceCosts_Labor,
                                        DisplayView_ResourceCosts_RentedConstructionEquipment,
                                        DisplayView_ResourceCosts_Supply,
                                        DisplayView_ResourceCosts_Unique, 
                                        DisplayView_DateRange,
                                        DisplayView_PayItems_AlternatesView,
                                        DisplayView_PayItems_Subtotal,
                                        DisplayView_PayItems_Simple_View,
                                        DisplayView_PayItems_Balanced_Price_Comparison_View,
                                        DisplayView_PayItems_Breakdown_Cost_Comparison_View,
                                        DisplayView_PayItems_Price_Category_Breakdown_View,
                                        DisplayView_PayItems_Price_Comparison_View,
                                        DisplayView_PayItems_Profit_Comparison_View,
                                        DisplayView_PayItems_Quantity_Variance_Comparison_View,
                                        DisplayView_PayItems_Summary_Cost_Comparison_View,
                                        DisplayView_PayItems_Price_Unbalancing_View,
                                        DisplayView_PBSChanges_LEM_Charge,
                                        DisplayView_PBSChanges_LEM_Billing,
                                        DisplayView_PBSChanges_Simple,
                                        DisplayView_PBSChanges_ChangeOrder,
                                        DisplayView_PBSChanges_ChangesSummary,
                                        DisplayView_PBSChanges_AllCategories,
                                        DisplayView_Quotes_InvalidQuotes,
                                        DisplayView_Jobs_CoverSheet,
                                        DisplayView_Jobs_MinoritySetup,
                                        DisplayView_Jobs_Optional,
                                        DisplayView_Jobs_Overview,
                                        DisplayView_Employments_WorkersComp,
                                        DisplayView_Employments_BillingRates,
                                        DisplayView_Employments_CostVsBilling,
                                        DisplayView_Timesheets_PublishedCost,
                                        DisplayView_Timesheets_Review,
                                        DisplayView_Timesheets_Tags, 
                                        DisplayView_EmployeeTime_HoursByAccountCode,
                                        DisplayView_EmployeeTime_HoursByTrackingCode,
                                        DisplayView_EmployeeTime_EmployeesByWeek,
                                        DisplayView_EmployeeTime_MachinesByWeek,
                                        DisplayView_ProgressItemPlugForecasts_CETotal,
                                        DisplayView_ProgressItemPlugForecasts_CBTotal,
                                        DisplayView_ProgressItemPlugForecasts_CELabor,
                                        DisplayView_ProgressItemPlugForecasts_CBLabor
                                    };
        }

        /// <summary>
        /// Returns false only when the name is in the deployment's blocked set. Any other name,
        /// including one that is not built in, counts as available.
        /// </summary>
        internal bool IsViewAvailable(string viewName)
        {
            // The set is built on the first call, so the cloud-deployment setting is read once. A
            // later change to AppConfiguration.Instance.IsCloudDeployment has no effect on this
            // instance.
            if (mUnavailableViewNames == null)
            {
                // In a cloud deployment the blocked set holds "Budget Comparison View", so
                // IsViewAvailable("Budget Comparison View") returns false. Because the set uses
                // the default case-sensitive comparer, "budget comparison view" is still reported
                // as available.
                if (AppConfiguration.Instance.IsCloudDeployment)
                {
                    mUnavailableViewNames = new HashSet<string>(ViewNamesUnavailableInCloudDeployment);
                }
                else
                {
                    mUnavailableViewNames = new HashSet<string>();
                }                
            }

            // A HashSet<string> accepts null in Contains, so a null name is reported as available
            // rather than throwing.
            return !mUnavailableViewNames.Contains(viewName);
        }

        /// <summary>
        /// Case-insensitive membership test against the whole catalogue, not only the nine
        /// enum-backed names. A null name returns false before the loop runs.
        /// </summary>
        internal bool IsPredefinedViewName(string viewName)
        {
            if (viewName == null)
            {
                return false;
            }

            foreach (string viewName1 in this.mPreDefinedPrintViews)
            {
                // The true argument makes String.Compare ignore case under the current culture.
                // For example, "standard VIEW" matches "Standard View" and the method returns
                // true.
                if (String.Compare(viewName, viewName1, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the catalogue array itself, so a caller that writes into the returned array
        /// changes the names every other caller and property sees.
        /// </summary>
        internal string[] GetPreDefinedPrintViews
        {
            get
            {
                // No copy is made here, so the singleton's array is exposed directly.
                return mPreDefinedPrintViews;
            }
        }

        /// <summary>
        /// Maps an incoming name to its stored built-in spelling. If the name is null, is exactly
        /// "Previous View", or matches nothing, the result is the value of
        /// DirectoryEntryInfo.CurrentUserNameForPreferences instead.
        /// </summary>
        internal string CompareAndReturn(string viewName)
        {
            // This fallback is fetched first so that every path has a value to return, including
            // the no-match path after the loop.
            string strView = DirectoryEntryInfo.CurrentUserNameForPreferences;

            // The == comparison is ordinal and case-sensitive, so only the exact text "Previous
            // View" takes this branch. "previous view" skips it, matches in the loop, and comes
            // back as "Previous View".
            if (viewName == null || viewName == PreviousView)
            {
                return strView;
            }

            // The loop does not stop at the first hit, so the last matching entry wins. With the
            // duplicate names that is the same string either way.
            foreach (string ViewName in mPreDefinedPrintViews)
            {
                // Both sides are upper-cased under the current culture before comparing. For
                // example, "print view for summary" matches, and the stored spelling "Print View
                // for Summary" is returned.
                if (viewName.ToUpper().Equals(ViewName.ToUpper()))
                {
                    strView = ViewName;
                }
            }
            // When nothing in the catalogue matched, this still holds the user preference value
            // read at the start.
            return strView;
        }

        #region Viewer Name Options

            /// <summary>
            /// Yields "Standard View", array position 0 through
            /// PreDefined.DisplayView_StandardView.
            /// </summary>
            public string DisplayStandardView
            {
                get
                {
                    return GetPreDefinedPrintView(PreDefined.DisplayView_StandardView);
                }
            }

            public string DisplayScheduleView
            {
                get
                {
                    return GetPreDefinedPrintView(PreDefined.DisplayView_ScheduleView);
                }
            }

            public string SummaryView
            {
                get
                {
                    return GetPreDefinedPrintView(PreDefined.PrintView_PrintViewName4Summary);
                }
            }

            public string BreakdownView
            {
                get
                {
                    return GetPreDefinedPrintView(PreDefined.PrintView_PrintViewName4Breakdown);
                }
            }

            /// <summary>
            /// Yields "Previous View", array position 1. CompareAndReturn uses this value to
            /// recognise a request for the user's preference name.
            /// </summary>
            public string PreviousView
            {
                get
                {
                    return GetPreDefinedPrintView(PreDefined.PrintView_PreviousView);
                }
            }

            /// <summary>
            /// Every branch of the switch, including default, returns the same expression, so the
            /// result depends only on the integer value of option. For example,
            /// PrintView_PrintViewName4Breakdown is 3 and yields "Print View for Breakdown".
            /// </summary>
            private string GetPreDefinedPrintView(PreDefined option)
            {
                string strView = string.Empty;
                
                switch (option)
                {
                    case PreDefined.DisplayView_StandardView:
                    case PreDefined.PrintView_PreviousView:
                    case PreDefined.PrintView_PrintViewName4Summary:
                    case PreDefined.PrintView_PrintViewName4Breakdown:
                    case PreDefined.PrintView_CostView:
                    case PreDefined.PrintView_ProductionView:
                    case PreDefined.PrintView_LablesTagsAssignmentsView:
                    case PreDefined.PrintView_WorkRulesView:
                    case PreDefined.DisplayView_ScheduleView:
                    default:
                        // An enum value outside the array's bounds would make this indexing throw
                        // IndexOutOfRangeException. Values from 0 to 8 always land on the first
                        // nine catalogue entries.
                        return mPreDefinedPrintViews[(int)option];
                }
            }
        #endregion
    }
}
