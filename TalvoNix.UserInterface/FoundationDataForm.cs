/*
 * A DevExpress Windows Forms setup window. InitializeComponent builds a tab control with seventeen
 * pages and applies their localized text and layout from resources. The constructor then gives
 * each page one grid through Utility.AddGridControl and sets an SVG icon. Derived forms reach the
 * pages and grids through the protected fields. The grid fields are filled only after
 * InitializeComponent has created the pages.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace TalvoNix.UserInterface {
    /// <summary>
    /// Setup window that holds one tab per kind of shared reference data, each tab carrying a
    /// single grid.
    /// </summary>
    public class FoundationDataForm : HDBaseForm, IRegisterForm {
        /// <summary>
        /// This is the only control InitializeComponent adds to the form's Controls. SetChildIndex
        /// 0 then moves it to the front of the z-order, ahead of anything the base form adds.
        /// </summary>
        protected TabControlEx tabControl1;
        /// <summary>
        /// Each page takes its text and layout from a resource key equal to its field name, such as
        /// "tabpgQuoteTags". A page and its key have to keep matching names.
        /// </summary>
        protected TabPageEx tabpgQuoteTags;
        protected TabPageEx tabTags;
        protected TabPageEx tabpgUnitMeasure;
        protected TabPageEx tabpgResourceFiles;
        protected TabPageEx tabpgWageZones;
        protected TabPageEx tabpgGeographicAreas;
        protected TabPageEx tabpgOrgCategories;
        protected TabPageEx tabpgWeatherTags;
        protected TabPageEx tabpgCostCurves;
        protected TabPageEx tabpgAccounts1;
        protected TabPageEx tabpgPayrollCodes;
        protected TabPageEx tabpgWorkersComp;
        protected TabPageEx tabpgCurrencies;
        protected TabPageEx tabpgWbses;
        protected TabPageEx tabpgQuantityRollUps;
        protected TabPageEx tabpgTimesheetAddOns;
        protected TabPageEx tabpgPriceCategories;

        /// <summary>
        /// The order of steps matters: pages are built first, then grids are attached, and the icon
        /// is set last.
        /// </summary>
        public FoundationDataForm() {
            InitializeComponent();
            // These calls must come after InitializeComponent, because each target tab page is
            // created there. Each grid field is passed by ref so the call can assign it. Until
            // these calls run, every grid field is null.
            Utility.AddGridControl("ControlEx4", tabpgUnitMeasure, ref this.gridControlEx4);
            Utility.AddGridControl("ControlExGeographicAreas", tabpgGeographicAreas, ref this.gridControlExGeographicAreas);
            Utility.AddGridControl("ControlExWageZones", tabpgWageZones, ref this.gridControlExWageZones);
            // Numbered grid names do not follow tab order: gridControlEx4 sits on the unit-measure
            // page, gridControlEx2 on quote tags, and gridControlEx6 on tabTags. Go by the page
            // argument, not the field name.
            Utility.AddGridControl("ControlEx2", tabpgQuoteTags, ref this.gridControlEx2);
            Utility.AddGridControl("ControlExResourceFiles", tabpgResourceFiles, ref this.gridControlExResourceFiles);
            Utility.AddGridControl("ControlEx6", tabTags, ref this.gridControlEx6);
            Utility.AddGridControl("ControlAccounts1", tabpgAccounts1, ref this.gridControlAccounts1);
            Utility.AddGridControl("ControlExOrgCategories", tabpgOrgCategories, ref this.gridControlExOrgCategories);
            Utility.AddGridControl("ControlWeatherTags", tabpgWeatherTags, ref this.gridControlWeatherTags);
            Utility.AddGridControl("ControlCostCurves", tabpgCostCurves, ref this.gridControlCostCurves);
            Utility.AddGridControl("ControlPayrollCodes", tabpgPayrollCodes, ref this.gridControlPayrollCodes);
            Utility.AddGridControl("ControlTimesheetAddOns", tabpgTimesheetAddOns, ref this.gridControlTimesheetAddOns);
            // The first argument does not have to match the field name: "WCOverrides" pairs
            // gridWCOverrides with tabpgWorkersComp.
            Utility.AddGridControl("WCOverrides", tabpgWorkersComp, ref this.gridWCOverrides);
            Utility.AddGridControl("Currencies", tabpgCurrencies, ref this.gridCurrencies);
            Utility.AddGridControl("Wbses", tabpgWbses, ref this.gridWbses);
            Utility.AddGridControl("QuantityRollUps", tabpgQuantityRollUps, ref this.gridQuantityRollUps);
            Utility.AddGridControl("PriceCategories", tabpgPriceCategories, ref this.gridPriceCategories);
            // Sets the icon once at construction so it does not wait for the first style change.
            HandleVisualStyleChanged();
        }

        /// <summary>
        /// Called from the constructor and again whenever the visual style changes. It replaces the
        /// icon loaded from resources in InitializeComponent, so the SVG icon always follows the
        /// current style.
        /// </summary>
        protected override void HandleVisualStyleChanged() {
            // GetIcon runs again on every style change; the result is not kept in a field.
            this.Icon = Utility.GetIcon("FoundationSetupData.svg");
        }

        /// <summary>
        /// InitializeComponent never creates these grids. Only the constructor's AddGridControl
        /// calls assign them, one grid per tab page.
        /// </summary>
        protected GridControlEx gridControlEx2;
        protected GridControlEx gridControlEx4;
        protected GridControlEx gridControlEx6;
        protected GridControlEx gridControlExResourceFiles;
        protected GridControlEx gridControlExWageZones;
        protected GridControlEx gridControlExGeographicAreas;
        protected GridControlEx gridControlExOrgCategories;
        protected GridControlEx gridControlWeatherTags;
        protected GridControlEx gridControlCostCurves;
        /// <summary>
        /// This grid sits on the page that InitializeComponent selects when the form opens.
        /// </summary>
        protected GridControlEx gridControlAccounts1;
        protected GridControlEx gridControlPayrollCodes;
        protected GridControlEx gridControlTimesheetAddOns;
        protected GridControlEx gridWCOverrides;
        protected GridControlEx gridCurrencies;
        protected GridControlEx gridWbses;
        protected GridControlEx gridQuantityRollUps;
        protected GridControlEx gridPriceCategories;

        /// <summary>
        /// Only forwards to the base. The form keeps no components container, so the tab control is
        /// released through the base disposal of its child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        			/// <summary>
        			/// Tab order comes from the AddRange list, and the accounts tab opens selected.
        			/// A new tab needs a page here, a field, and an AddGridControl call in the
        			/// constructor.
        			/// </summary>
        			private void InitializeComponent() {
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoundationDataForm));
			this.tabControl1 = new TalvoNix.UserInterface.TabControlEx();
			this.tabpgAccounts1 = new TalvoNix.UserInterface.TabPageEx();
			this.tabTags = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgWbses = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgQuantityRollUps = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgQuoteTags = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgUnitMeasure = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgCurrencies = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgResourceFiles = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgGeographicAreas = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgWageZones = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgOrgCategories = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgWorkersComp = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgWeatherTags = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgCostCurves = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgPayrollCodes = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgTimesheetAddOns = new TalvoNix.UserInterface.TabPageEx();
			this.tabpgPriceCategories = new TalvoNix.UserInterface.TabPageEx();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabPage = this.tabpgAccounts1;
			this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpgAccounts1,
            this.tabTags,
            this.tabpgWbses,
            this.tabpgQuantityRollUps,
            this.tabpgQuoteTags,
            this.tabpgUnitMeasure,
            this.tabpgCurrencies,
            this.tabpgResourceFiles,
            this.tabpgGeographicAreas,
            this.tabpgWageZones,
            this.tabpgOrgCategories,
            this.tabpgWorkersComp,
            this.tabpgWeatherTags,
            this.tabpgCostCurves,
            this.tabpgPayrollCodes,
            this.tabpgTimesheetAddOns,
            this.tabpgPriceCategories});
			// 
			// tabpgAccounts1
			// 
			this.tabpgAccounts1.Name = "tabpgAccounts1";
			resources.ApplyResources(this.tabpgAccounts1, "tabpgAccounts1");
			// 
			// tabTags
			// 
			this.tabTags.Name = "tabTags";
			resources.ApplyResources(this.tabTags, "tabTags");
			// 
			// tabpgWbses
			// 
			this.tabpgWbses.Name = "tabpgWbses";
			resources.ApplyResources(this.tabpgWbses, "tabpgWbses");
			// 
			// tabpgQuantityRollUps
			// 
			this.tabpgQuantityRollUps.Name = "tabpgQuantityRollUps";
			resources.ApplyResources(this.tabpgQuantityRollUps, "tabpgQuantityRollUps");
			// 
			// tabpgQuoteTags
			// 
			this.tabpgQuoteTags.Name = "tabpgQuoteTags";
			resources.ApplyResources(this.tabpgQuoteTags, "tabpgQuoteTags");
			// 
			// tabpgUnitMeasure
			// 
			this.tabpgUnitMeasure.Name = "tabpgUnitMeasure";
			resources.ApplyResources(this.tabpgUnitMeasure, "tabpgUnitMeasure");
			// 
			// tabpgCurrencies
			// 
			this.tabpgCurrencies.Name = "tabpgCurrencies";
			resources.ApplyResources(this.tabpgCurrencies, "tabpgCurrencies");
			// 
			// tabpgResourceFiles
			// 
			this.tabpgResourceFiles.Name = "tabpgResourceFiles";
			resources.ApplyResources(this.tabpgResourceFiles, "tabpgResourceFiles");
			// 
			// tabpgGeographicAreas
			// 
			this.tabpgGeographicAreas.Name = "tabpgGeographicAreas";
			resources.ApplyResources(this.tabpgGeographicAreas, "tabpgGeographicAreas");
			// 
			// tabpgWageZones
			// 
			this.tabpgWageZones.Name = "tabpgWageZones";
			resources.ApplyResources(this.tabpgWageZones, "tabpgWageZones");
			// 
			// tabpgOrgCategories
			// 
			this.tabpgOrgCategories.Name = "tabpgOrgCategories";
			resources.ApplyResources(this.tabpgOrgCategories, "tabpgOrgCategories");
			// 
			// tabpgWorkersComp
			// 
			this.tabpgWorkersComp.Name = "tabpgWorkersComp";
			resources.ApplyResources(this.tabpgWorkersComp, "tabpgWorkersComp");
			// 
			// tabpgWeatherTags
			// 
			this.tabpgWeatherTags.Name = "tabpgWeatherTags";
			resources.ApplyResources(this.tabpgWeatherTags, "tabpgWeatherTags");
			// 
			// tabpgCostCurves
			// 
			this.tabpgCostCurves.Name = "tabpgCostCurves";
			resources.ApplyResources(this.tabpgCostCurves, "tabpgCostCurves");
			// 
			// tabpgPayrollCodes
			// 
			this.tabpgPayrollCodes.Name = "tabpgPayrollCodes";
			resources.ApplyResources(this.tabpgPayrollCodes, "tabpgPayrollCodes");
			// 
			// tabpgTimesheetAddOns
			// 
			this.tabpgTimesheetAddOns.Name = "tabpgTimesheetAddOns";
			resources.ApplyResources(this.tabpgTimesheetAddOns, "tabpgTimesheetAddOns");
			// 
			// tabpgPriceCategories
			// 
			this.tabpgPriceCategories.Name = "tabpgPriceCategories";
			resources.ApplyResources(this.tabpgPriceCategories, "tabpgPriceCategories");
			// 
			// FoundationDataForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tabControl1);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FoundationDataForm.IconOptions.Icon")));
			this.Name = "FoundationDataForm";
			this.Controls.SetChildIndex(this.tabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
