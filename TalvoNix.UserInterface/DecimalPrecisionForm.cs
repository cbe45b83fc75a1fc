/*
 * A fixed-size dialog with five text boxes, each beside a label, plus OK and Cancel buttons, all
 * built in InitializeComponent with their text and layout taken from the form's resources. The
 * window has no control box, so Enter, Escape and the two buttons close it. Escape and Cancel
 * return DialogResult.Cancel.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Summary description for DecimalPrecisionForm.
	/// </summary>
	public class DecimalPrecisionForm : HDBaseForm
	{
		protected System.Windows.Forms.Label lblCostPrecision;
        protected TextBoxEx txtUnitCostPrecision;
        protected TextBoxEx txtQuantityPrecision;
		/// <summary>
		/// This is the form's AcceptButton, so Enter clicks it, but unlike btnCancel it is given no
		/// DialogResult here.
		/// </summary>
		public System.Windows.Forms.Button btnOk;
		protected System.Windows.Forms.Button btnCancel;
        protected TextBoxEx txtCostSummaryPrecision;
		protected System.Windows.Forms.Label lblUnitCostPrecision;
		private System.Windows.Forms.Label lblQuantityPrecision;
		protected System.Windows.Forms.Label lblShortPercentPrecision;
        protected TextBoxEx txtShortPercentPrecision;
		protected System.Windows.Forms.Label lblLongPercentPrecision;
        protected TextBoxEx txtLongPercentPrecision;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DecimalPrecisionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}		/// <summary>
				/// Clean up any resources being used.
				/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form is disposed on both paths, after the components.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecimalPrecisionForm));
			this.lblCostPrecision = new System.Windows.Forms.Label();
			this.txtCostSummaryPrecision = new TalvoNix.UserInterface.TextBoxEx();
			this.txtUnitCostPrecision = new TalvoNix.UserInterface.TextBoxEx();
			this.txtQuantityPrecision = new TalvoNix.UserInterface.TextBoxEx();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblUnitCostPrecision = new System.Windows.Forms.Label();
			this.lblQuantityPrecision = new System.Windows.Forms.Label();
			this.lblShortPercentPrecision = new System.Windows.Forms.Label();
			this.txtShortPercentPrecision = new TalvoNix.UserInterface.TextBoxEx();
			this.lblLongPercentPrecision = new System.Windows.Forms.Label();
			this.txtLongPercentPrecision = new TalvoNix.UserInterface.TextBoxEx();
			this.SuspendLayout();
			// 
			// lblCostPrecision
			// 
			resources.ApplyResources(this.lblCostPrecision, "lblCostPrecision");
			this.lblCostPrecision.Name = "lblCostPrecision";
			// 
			// txtCostSummaryPrecision
			// 
			resources.ApplyResources(this.txtCostSummaryPrecision, "txtCostSummaryPrecision");
			this.txtCostSummaryPrecision.CustomBackColor = global::System.Drawing.Color.Empty;
			this.txtCostSummaryPrecision.CustomForeColor = global::System.Drawing.Color.Empty;
			this.txtCostSummaryPrecision.CustomImage = null;
			this.txtCostSummaryPrecision.Name = "txtCostSummaryPrecision";
			// 
			// txtUnitCostPrecision
			// 
			resources.ApplyResources(this.txtUnitCostPrecision, "txtUnitCostPrecision");
			this.txtUnitCostPrecision.CustomBackColor = global::System.Drawing.Color.Empty;
			this.txtUnitCostPrecision.CustomForeColor = global::System.Drawing.Color.Empty;
			this.txtUnitCostPrecision.CustomImage = null;
			this.txtUnitCostPrecision.Name = "txtUnitCostPrecision";
			// 
			// txtQuantityPrecision
			// 
			resources.ApplyResources(this.txtQuantityPrecision, "txtQuantityPrecision");
			this.txtQuantityPrecision.CustomBackColor = global::System.Drawing.Color.Empty;
			this.txtQuantityPrecision.CustomForeColor = global::System.Drawing.Color.Empty;
			this.txtQuantityPrecision.CustomImage = null;
			this.txtQuantityPrecision.Name = "txtQuantityPrecision";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// lblUnitCostPrecision
			// 
			resources.ApplyResources(this.lblUnitCostPrecision, "lblUnitCostPrecision");
			this.lblUnitCostPrecision.Name = "lblUnitCostPrecision";
			// 
			// lblQuantityPrecision
			// 
			resources.ApplyResources(this.lblQuantityPrecision, "lblQuantityPrecision");
			this.lblQuantityPrecision.Name = "lblQuantityPrecision";
			// 
			// lblShortPercentPrecision
			// 
			resources.ApplyResources(this.lblShortPercentPrecision, "lblShortPercentPrecision");
			this.lblShortPercentPrecision.Name = "lblShortPercentPrecision";
			// 
			// txtShortPercentPrecision
			// 
			resources.ApplyResources(this.txtShortPercentPrecision, "txtShortPercentPrecision");
			this.txtShortPercentPrecision.CustomBackColor = global::System.Drawing.Color.Empty;
			this.txtShortPercentPrecision.CustomForeColor = global::System.Drawing.Color.Empty;
			this.txtShortPercentPrecision.CustomImage = null;
			this.txtShortPercentPrecision.Name = "txtShortPercentPrecision";
			// 
			// lblLongPercentPrecision
			// 
			resources.ApplyResources(this.lblLongPercentPrecision, "lblLongPercentPrecision");
			this.lblLongPercentPrecision.Name = "lblLongPercentPrecision";
			// 
			// txtLongPercentPrecision
			// 
			resources.ApplyResources(this.txtLongPercentPrecision, "txtLongPercentPrecision");
			this.txtLongPercentPrecision.CustomBackColor = global::System.Drawing.Color.Empty;
			this.txtLongPercentPrecision.CustomForeColor = global::System.Drawing.Color.Empty;
			this.txtLongPercentPrecision.CustomImage = null;
			this.txtLongPercentPrecision.Name = "txtLongPercentPrecision";
			// 
			// DecimalPrecisionForm
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.ControlBox = false;
			this.Controls.Add(this.txtLongPercentPrecision);
			this.Controls.Add(this.lblLongPercentPrecision);
			this.Controls.Add(this.lblShortPercentPrecision);
			this.Controls.Add(this.lblQuantityPrecision);
			this.Controls.Add(this.lblUnitCostPrecision);
			this.Controls.Add(this.lblCostPrecision);
			this.Controls.Add(this.txtShortPercentPrecision);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtQuantityPrecision);
			this.Controls.Add(this.txtUnitCostPrecision);
			this.Controls.Add(this.txtCostSummaryPrecision);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "DecimalPrecisionForm";
			this.Controls.SetChildIndex(this.txtCostSummaryPrecision, 0);
			this.Controls.SetChildIndex(this.txtUnitCostPrecision, 0);
			this.Controls.SetChildIndex(this.txtQuantityPrecision, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.txtShortPercentPrecision, 0);
			this.Controls.SetChildIndex(this.lblCostPrecision, 0);
			this.Controls.SetChildIndex(this.lblUnitCostPrecision, 0);
			this.Controls.SetChildIndex(this.lblQuantityPrecision, 0);
			this.Controls.SetChildIndex(this.lblShortPercentPrecision, 0);
			this.Controls.SetChildIndex(this.lblLongPercentPrecision, 0);
			this.Controls.SetChildIndex(this.txtLongPercentPrecision, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
