namespace TalvoNix.UserInterface
{
	partial class QuantityRollUpRecordForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuantityRollUpRecordForm));
			this.tlpCodeDescQuant = new System.Windows.Forms.TableLayoutPanel();
			this.txtLastChangedBy = new TalvoNix.UserInterface.TextBoxEx();
			this.txtLastChanged = new TalvoNix.UserInterface.TextBoxEx();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblUM = new System.Windows.Forms.Label();
			this.lkupUM = new TalvoNix.UserInterface.LookUpEditEx();
			this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
			this.lblNotes = new System.Windows.Forms.Label();
			this.lblLastChanged = new System.Windows.Forms.Label();
			this.lblLastChangedBy = new System.Windows.Forms.Label();
			this.lblCodeAsterisk = new System.Windows.Forms.Label();
			this.lblCode = new System.Windows.Forms.Label();
			this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
			this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.tlpCodeDescQuant.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).BeginInit();
			this.tlpForm.SuspendLayout();
			this.tlpButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpCodeDescQuant
			// 
			resources.ApplyResources(this.tlpCodeDescQuant, "tlpCodeDescQuant");
			this.tlpCodeDescQuant.Controls.Add(this.txtLastChangedBy, 2, 10);
			this.tlpCodeDescQuant.Controls.Add(this.txtLastChanged, 2, 8);
			this.tlpCodeDescQuant.Controls.Add(this.label2, 1, 4);
			this.tlpCodeDescQuant.Controls.Add(this.label1, 1, 8);
			this.tlpCodeDescQuant.Controls.Add(this.lblUM, 0, 4);
			this.tlpCodeDescQuant.Controls.Add(this.lkupUM, 2, 4);
			this.tlpCodeDescQuant.Controls.Add(this.txtNotes, 2, 6);
			this.tlpCodeDescQuant.Controls.Add(this.lblNotes, 0, 6);
			this.tlpCodeDescQuant.Controls.Add(this.lblLastChanged, 0, 8);
			this.tlpCodeDescQuant.Controls.Add(this.lblLastChangedBy, 0, 10);
			this.tlpCodeDescQuant.Controls.Add(this.lblCodeAsterisk, 1, 0);
			this.tlpCodeDescQuant.Controls.Add(this.lblCode, 0, 0);
			this.tlpCodeDescQuant.Controls.Add(this.txtCode, 2, 0);
			this.tlpCodeDescQuant.Controls.Add(this.lblDescription, 0, 2);
			this.tlpCodeDescQuant.Controls.Add(this.txtDescription, 2, 2);
			this.tlpCodeDescQuant.Name = "tlpCodeDescQuant";
			// 
			// txtLastChangedBy
			// 
			resources.ApplyResources(this.txtLastChangedBy, "txtLastChangedBy");
			this.txtLastChangedBy.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLastChangedBy.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLastChangedBy.CustomImage = null;
			this.txtLastChangedBy.Name = "txtLastChangedBy";
			// 
			// txtLastChanged
			// 
			resources.ApplyResources(this.txtLastChanged, "txtLastChanged");
			this.txtLastChanged.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLastChanged.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLastChanged.CustomImage = null;
			this.txtLastChanged.Name = "txtLastChanged";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Name = "label1";
			// 
			// lblUM
			// 
			resources.ApplyResources(this.lblUM, "lblUM");
			this.lblUM.Name = "lblUM";
			// 
			// lkupUM
			// 
			resources.ApplyResources(this.lkupUM, "lkupUM");
			this.lkupUM.Name = "lkupUM";
			this.lkupUM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.lkupUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUM.Properties.Buttons"))))}
			);
			this.lkupUM.Properties.UseCtrlScroll = true;
			// 
			// txtNotes
			// 
			this.tlpCodeDescQuant.SetColumnSpan(this.txtNotes, 2);
			this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomImage = null;
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.Name = "txtNotes";
			// 
			// lblNotes
			// 
			resources.ApplyResources(this.lblNotes, "lblNotes");
			this.lblNotes.Name = "lblNotes";
			// 
			// lblLastChanged
			// 
			resources.ApplyResources(this.lblLastChanged, "lblLastChanged");
			this.lblLastChanged.Name = "lblLastChanged";
			// 
			// lblLastChangedBy
			// 
			resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
			this.lblLastChangedBy.Name = "lblLastChangedBy";
			// 
			// lblCodeAsterisk
			// 
			resources.ApplyResources(this.lblCodeAsterisk, "lblCodeAsterisk");
			this.lblCodeAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblCodeAsterisk.Name = "lblCodeAsterisk";
			// 
			// lblCode
			// 
			resources.ApplyResources(this.lblCode, "lblCode");
			this.lblCode.Name = "lblCode";
			// 
			// txtCode
			// 
			this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCode.CustomImage = null;
			resources.ApplyResources(this.txtCode, "txtCode");
			this.txtCode.Name = "txtCode";
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.tlpCodeDescQuant.SetColumnSpan(this.txtDescription, 2);
			this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomImage = null;
			this.txtDescription.Name = "txtDescription";
			// 
			// tlpForm
			// 
			resources.ApplyResources(this.tlpForm, "tlpForm");
			this.tlpForm.Controls.Add(this.tlpCodeDescQuant, 0, 0);
			this.tlpForm.Controls.Add(this.tlpButtons, 0, 1);
			this.tlpForm.Name = "tlpForm";
			// 
			// tlpButtons
			// 
			resources.ApplyResources(this.tlpButtons, "tlpButtons");
			this.tlpButtons.Controls.Add(this.btnOK, 1, 0);
			this.tlpButtons.Controls.Add(this.btnCancel, 2, 0);
			this.tlpButtons.Controls.Add(this.btnNew, 3, 0);
			this.tlpButtons.Controls.Add(this.btnNext, 5, 0);
			this.tlpButtons.Controls.Add(this.btnPrevious, 4, 0);
			this.tlpButtons.Name = "tlpButtons";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.TabStop = false;
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabStop = false;
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			this.btnNew.UseVisualStyleBackColor = false;
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			this.btnNext.TabStop = false;
			// 
			// btnPrevious
			// 
			resources.ApplyResources(this.btnPrevious, "btnPrevious");
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.TabStop = false;
			// 
			// QuantityRollUpRecordForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tlpForm);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("QuantityRollUpRecordForm.IconOptions.Icon")));
			this.Name = "QuantityRollUpRecordForm";
			this.Controls.SetChildIndex(this.tlpForm, 0);
			this.tlpCodeDescQuant.ResumeLayout(false);
			this.tlpCodeDescQuant.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).EndInit();
			this.tlpForm.ResumeLayout(false);
			this.tlpButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.TableLayoutPanel tlpCodeDescQuant;
		protected System.Windows.Forms.Label lblCodeAsterisk;
		protected System.Windows.Forms.Label lblCode;
		protected TalvoNix.UserInterface.TextBoxEx txtCode;
		protected System.Windows.Forms.Label lblDescription;
		protected TalvoNix.UserInterface.TextBoxEx txtDescription;
		private System.Windows.Forms.TableLayoutPanel tlpForm;
		private System.Windows.Forms.TableLayoutPanel tlpButtons;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnNew;
		protected System.Windows.Forms.Button btnNext;
		protected System.Windows.Forms.Button btnPrevious;
		protected System.Windows.Forms.Label lblLastChangedBy;
		protected System.Windows.Forms.Label lblLastChanged;
		protected System.Windows.Forms.Label lblNotes;
		protected TalvoNix.UserInterface.TextBoxEx txtNotes;
		protected System.Windows.Forms.Label lblUM;
		protected TalvoNix.UserInterface.LookUpEditEx lkupUM;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label label1;
		protected TalvoNix.UserInterface.TextBoxEx txtLastChangedBy;
		protected TalvoNix.UserInterface.TextBoxEx txtLastChanged;
	}
}
