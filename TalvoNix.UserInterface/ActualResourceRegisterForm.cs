/*
 * Sets up a selection dialog whose tab control has three pages, with employees selected first.
 * After InitializeComponent, the constructor adds one grid to each page. btnOk, btnCancel and
 * pnlButtons come from the base class; this form only reapplies their resources and then puts tabs
 * at child index 0, ahead of pnlButtons.
 */
namespace TalvoNix.UserInterface
{
	using System.ComponentModel;
	using System.Windows.Forms;


	/// <summary>
	/// Picker with one grid per tab for employees, machines and groups; OK, Cancel and the button
	/// panel come from SelectionRegister.
	/// </summary>
	public class ActualResourceRegisterForm : SelectionRegister, IRegisterForm
	{
		#region Definition
		private System.ComponentModel.Container components = null;
		protected TabControlEx tabs;
		protected TabPageEx tabPageEmployees;
		protected TabPageEx tabPageMachines;
		/// <summary>
		/// Like gridMachines and gridGroups, this stays null until Utility.AddGridControl fills it
		/// by ref.
		/// </summary>
		protected GridControlEx gridEmployees;
		protected TabPageEx tabPageGroups;
		protected GridControlEx gridMachines;
		protected GridControlEx gridGroups;
		#endregion Definition

		#region Constructors
		public ActualResourceRegisterForm()
		{
			this.InitializeComponent();

			// Grids are created here rather than in InitializeComponent, so each tab page must
			// exist before its grid is attached.
			Utility.AddGridControl("Employees", this.tabPageEmployees, ref this.gridEmployees);
			Utility.AddGridControl("Machines", this.tabPageMachines, ref this.gridMachines);
			Utility.AddGridControl("Groups", this.tabPageGroups, ref this.gridGroups);
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion Constructors

		#region Windows
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActualResourceRegisterForm));
			this.tabs = new TalvoNix.UserInterface.TabControlEx();
			this.tabPageEmployees = new TalvoNix.UserInterface.TabPageEx();
			this.tabPageMachines = new TalvoNix.UserInterface.TabPageEx();
			this.tabPageGroups = new TalvoNix.UserInterface.TabPageEx();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
			this.tabs.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// tabs
			// 
			resources.ApplyResources(this.tabs, "tabs");
			this.tabs.Name = "tabs";
			this.tabs.SelectedTabPage = this.tabPageEmployees;
			this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageEmployees,
            this.tabPageMachines,
            this.tabPageGroups});
			// 
			// tabPageEmployees
			// 
			this.tabPageEmployees.Name = "tabPageEmployees";
			resources.ApplyResources(this.tabPageEmployees, "tabPageEmployees");
			// 
			// tabPageMachines
			// 
			this.tabPageMachines.Name = "tabPageMachines";
			resources.ApplyResources(this.tabPageMachines, "tabPageMachines");
			// 
			// tabPageGroups
			// 
			this.tabPageGroups.Name = "tabPageGroups";
			resources.ApplyResources(this.tabPageGroups, "tabPageGroups");
			// 
			// ActualResourceRegisterForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tabs);
			this.Name = "ActualResourceRegisterForm";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.tabs, 0);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
			this.tabs.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion Windows
	}
}
