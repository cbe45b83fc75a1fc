/*
 * Lays out a dialog with a job combo box, a grid panel, OK, Cancel and Reset buttons and a
 * duplicate-matches check box. The constructor builds the designer controls first, then puts a
 * grid named Matches into the panel and sets the icon, with menus turned off.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// This is the driver form for updating a matching browser
	/// </summary>
	public class BrowserMatchingResolutionForm : HDBaseForm
	{
		#region Constructors

		public BrowserMatchingResolutionForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// This must come after InitializeComponent, because pnlGrid is created there;
			// gridMatches is assigned through the ref argument.
			Utility.AddGridControl("Matches", pnlGrid, ref gridMatches);	
			gridMatches.SetSavedViewManagerVisible(false);	
			// Called here so the icon is set at construction, not only when the style changes.
			HandleVisualStyleChanged();
		}

		#endregion 

		#region Properties

		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("CBS.svg"); 
		}
		public override bool ShowMenus
		{
			get {return false;}
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Visual Studio Generated
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.BrowserMatchingResolutionForm));
			this.cboJob = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlGrid = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.chkOnlyShowDuplicateMatches = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.cboJob.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cboJob
			// 
			resources.ApplyResources(this.cboJob, "cboJob");
			this.cboJob.Name = "cboJob";
			this.cboJob.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.cboJob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboJob.Properties.Buttons"))))});
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// pnlGrid
			// 
			resources.ApplyResources(this.pnlGrid, "pnlGrid");
			this.pnlGrid.Name = "pnlGrid";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			// 
			// btnReset
			// 
			resources.ApplyResources(this.btnReset, "btnReset");
			this.btnReset.Name = "btnReset";
			this.btnReset.TabStop = false;
			// 
			// chkOnlyShowDuplicateMatches
			// 
			resources.ApplyResources(this.chkOnlyShowDuplicateMatches, "chkOnlyShowDuplicateMatches");
			this.chkOnlyShowDuplicateMatches.Name = "chkOnlyShowDuplicateMatches";
			// 
			// BrowserMatchingResolutionForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlGrid);
			this.Controls.Add(this.cboJob);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.chkOnlyShowDuplicateMatches);
			this.Name = "BrowserMatchingResolutionForm";
			this.Controls.SetChildIndex(this.chkOnlyShowDuplicateMatches, 0);
			this.Controls.SetChildIndex(this.btnReset, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cboJob, 0);
			this.Controls.SetChildIndex(this.pnlGrid, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			((System.ComponentModel.ISupportInitialize)(this.cboJob.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Controls

		protected ComboBoxEdit cboJob;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel pnlGrid;
		private System.ComponentModel.Container components = null;
		protected System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Setting DialogResult lets OK and Cancel close the dialog without a click handler.
		/// </summary>
		protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnReset;
		protected System.Windows.Forms.CheckBox chkOnlyShowDuplicateMatches;
		protected GridControlEx gridMatches;
		#endregion


  }
}
