namespace TalvoNix.UserInterface
{
	partial class WbsRecordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WbsRecordForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.containerMain = new TalvoNix.UserInterface.ContainerPanel();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.pnlSetup = new TalvoNix.UserInterface.PanelEx();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.txtHierarchySeparator = new TalvoNix.UserInterface.TextBoxEx();
            this.txtUdf3 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtUdf2 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtUdf1 = new TalvoNix.UserInterface.TextBoxEx();
            this.lkupTag1 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupTag2 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupTag3 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblHierarchySeparator = new System.Windows.Forms.Label();
            this.lblTag1 = new System.Windows.Forms.Label();
            this.lblTag2 = new System.Windows.Forms.Label();
            this.lblTag3 = new System.Windows.Forms.Label();
            this.lblUdf1 = new System.Windows.Forms.Label();
            this.lblUdf2 = new System.Windows.Forms.Label();
            this.lblUdf3 = new System.Windows.Forms.Label();
            this.lblLastChangedByTitle = new System.Windows.Forms.Label();
            this.lblLastChangedOnTitle = new System.Windows.Forms.Label();
            this.txtLastChangedBy = new System.Windows.Forms.Label();
            this.txtLastChangedOn = new System.Windows.Forms.Label();
            this.tlpCodeDescQuant = new System.Windows.Forms.TableLayoutPanel();
            this.lblCodeAsterisk = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.tlpForm.SuspendLayout();
            this.containerMain.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.pnlSetup.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
            this.tlpCodeDescQuant.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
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
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.TabStop = false;
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.TabStop = false;
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = false;
            // 
            // lblUnitCost
            // 
            resources.ApplyResources(this.lblUnitCost, "lblUnitCost");
            this.lblUnitCost.Name = "lblUnitCost";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.containerMain, 0, 1);
            this.tlpForm.Controls.Add(this.tlpCodeDescQuant, 0, 0);
            this.tlpForm.Controls.Add(this.tlpButtons, 0, 2);
            this.tlpForm.Name = "tlpForm";
            // 
            // containerMain
            // 
            this.containerMain.Controls.Add(this.grpDetails);
            resources.ApplyResources(this.containerMain, "containerMain");
            this.containerMain.Name = "containerMain";
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.pnlSetup);
            resources.ApplyResources(this.grpDetails, "grpDetails");
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.TabStop = false;
            // 
            // pnlSetup
            // 
            this.pnlSetup.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlSetup.Appearance.BackColor")));
            this.pnlSetup.Appearance.Options.UseBackColor = true;
            this.pnlSetup.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this.pnlSetup, "pnlSetup");
            this.pnlSetup.Controls.Add(this.tlpSetup);
            this.pnlSetup.Name = "pnlSetup";
            // 
            // tlpSetup
            // 
            resources.ApplyResources(this.tlpSetup, "tlpSetup");
            this.tlpSetup.Controls.Add(this.lblNotes, 0, 3);
            this.tlpSetup.Controls.Add(this.txtNotes, 0, 4);
            this.tlpSetup.Controls.Add(this.txtHierarchySeparator, 1, 0);
            this.tlpSetup.Controls.Add(this.txtUdf3, 5, 2);
            this.tlpSetup.Controls.Add(this.txtUdf2, 5, 1);
            this.tlpSetup.Controls.Add(this.txtUdf1, 5, 0);
            this.tlpSetup.Controls.Add(this.lkupTag1, 3, 0);
            this.tlpSetup.Controls.Add(this.lkupTag2, 3, 1);
            this.tlpSetup.Controls.Add(this.lkupTag3, 3, 2);
            this.tlpSetup.Controls.Add(this.lblHierarchySeparator, 0, 0);
            this.tlpSetup.Controls.Add(this.lblTag1, 2, 0);
            this.tlpSetup.Controls.Add(this.lblTag2, 2, 1);
            this.tlpSetup.Controls.Add(this.lblTag3, 2, 2);
            this.tlpSetup.Controls.Add(this.lblUdf1, 4, 0);
            this.tlpSetup.Controls.Add(this.lblUdf2, 4, 1);
            this.tlpSetup.Controls.Add(this.lblUdf3, 4, 2);
            this.tlpSetup.Controls.Add(this.lblLastChangedByTitle, 0, 1);
            this.tlpSetup.Controls.Add(this.lblLastChangedOnTitle, 0, 2);
            this.tlpSetup.Controls.Add(this.txtLastChangedBy, 1, 1);
            this.tlpSetup.Controls.Add(this.txtLastChangedOn, 1, 2);
            this.tlpSetup.Name = "tlpSetup";
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // txtNotes
            // 
            this.tlpSetup.SetColumnSpan(this.txtNotes, 6);
            this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtNotes.CustomImage = null;
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            // 
            // txtHierarchySeparator
            // 
            this.txtHierarchySeparator.CustomBackColor = System.Drawing.Color.Empty;
            this.txtHierarchySeparator.CustomForeColor = System.Drawing.Color.Empty;
            this.txtHierarchySeparator.CustomImage = null;
            resources.ApplyResources(this.txtHierarchySeparator, "txtHierarchySeparator");
            this.txtHierarchySeparator.Name = "txtHierarchySeparator";
            // 
            // txtUdf3
            // 
            this.txtUdf3.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUdf3.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUdf3.CustomImage = null;
            resources.ApplyResources(this.txtUdf3, "txtUdf3");
            this.txtUdf3.Name = "txtUdf3";
            // 
            // txtUdf2
            // 
            this.txtUdf2.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUdf2.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUdf2.CustomImage = null;
            resources.ApplyResources(this.txtUdf2, "txtUdf2");
            this.txtUdf2.Name = "txtUdf2";
            // 
            // txtUdf1
            // 
            this.txtUdf1.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUdf1.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUdf1.CustomImage = null;
            resources.ApplyResources(this.txtUdf1, "txtUdf1");
            this.txtUdf1.Name = "txtUdf1";
            // 
            // lkupTag1
            // 
            resources.ApplyResources(this.lkupTag1, "lkupTag1");
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag1.Properties.Buttons")))),
                });
            this.lkupTag1.Properties.PopupWidth = 252;
            this.lkupTag1.Properties.UseCtrlScroll = true;
            // 
            // lkupTag2
            // 
            resources.ApplyResources(this.lkupTag2, "lkupTag2");
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag2.Properties.Buttons")))),
                });
            this.lkupTag2.Properties.PopupWidth = 252;
            this.lkupTag2.Properties.UseCtrlScroll = true;
            // 
            // lkupTag3
            // 
            resources.ApplyResources(this.lkupTag3, "lkupTag3");
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons")))),
                });
            this.lkupTag3.Properties.PopupWidth = 252;
            this.lkupTag3.Properties.UseCtrlScroll = true;
            // 
            // lblHierarchySeparator
            // 
            resources.ApplyResources(this.lblHierarchySeparator, "lblHierarchySeparator");
            this.lblHierarchySeparator.Name = "lblHierarchySeparator";
            // 
            // lblTag1
            // 
            resources.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.Name = "lblTag1";
            // 
            // lblTag2
            // 
            resources.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            // 
            // lblTag3
            // 
            resources.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            // 
            // lblUdf1
            // 
            resources.ApplyResources(this.lblUdf1, "lblUdf1");
            this.lblUdf1.Name = "lblUdf1";
            // 
            // lblUdf2
            // 
            resources.ApplyResources(this.lblUdf2, "lblUdf2");
            this.lblUdf2.Name = "lblUdf2";
            // 
            // lblUdf3
            // 
            resources.ApplyResources(this.lblUdf3, "lblUdf3");
            this.lblUdf3.Name = "lblUdf3";
            // 
            // lblLastChangedByTitle
            // 
            resources.ApplyResources(this.lblLastChangedByTitle, "lblLastChangedByTitle");
            this.lblLastChangedByTitle.Name = "lblLastChangedByTitle";
            // 
            // lblLastChangedOnTitle
            // 
            resources.ApplyResources(this.lblLastChangedOnTitle, "lblLastChangedOnTitle");
            this.lblLastChangedOnTitle.Name = "lblLastChangedOnTitle";
            // 
            // txtLastChangedBy
            // 
            resources.ApplyResources(this.txtLastChangedBy, "txtLastChangedBy");
            this.txtLastChangedBy.Name = "txtLastChangedBy";
            // 
            // txtLastChangedOn
            // 
            resources.ApplyResources(this.txtLastChangedOn, "txtLastChangedOn");
            this.txtLastChangedOn.Name = "txtLastChangedOn";
            // 
            // tlpCodeDescQuant
            // 
            resources.ApplyResources(this.tlpCodeDescQuant, "tlpCodeDescQuant");
            this.tlpCodeDescQuant.Controls.Add(this.lblCodeAsterisk, 1, 0);
            this.tlpCodeDescQuant.Controls.Add(this.lblCode, 0, 0);
            this.tlpCodeDescQuant.Controls.Add(this.txtCode, 2, 0);
            this.tlpCodeDescQuant.Controls.Add(this.lblDescription, 3, 0);
            this.tlpCodeDescQuant.Controls.Add(this.txtDescription, 4, 0);
            this.tlpCodeDescQuant.Name = "tlpCodeDescQuant";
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
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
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
            // WbsRecordForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tlpForm);
            this.Name = "WbsRecordForm";
            this.Controls.SetChildIndex(this.tlpForm, 0);
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.containerMain.ResumeLayout(false);
            this.grpDetails.ResumeLayout(false);
            this.pnlSetup.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
            this.tlpCodeDescQuant.ResumeLayout(false);
            this.tlpCodeDescQuant.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnPrevious;
		protected System.Windows.Forms.Button btnNext;
		protected System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.TableLayoutPanel tlpForm;
		private System.Windows.Forms.TableLayoutPanel tlpButtons;
		protected System.Windows.Forms.Label lblUnitCost;
		private System.Windows.Forms.TableLayoutPanel tlpCodeDescQuant;
		protected System.Windows.Forms.Label lblCodeAsterisk;
		protected System.Windows.Forms.Label lblCode;
		protected TextBoxEx txtCode;
		protected System.Windows.Forms.Label lblDescription;
		protected TextBoxEx txtDescription;
		private ContainerPanel containerMain;
		private System.Windows.Forms.GroupBox grpDetails;
		private PanelEx pnlSetup;
		private System.Windows.Forms.TableLayoutPanel tlpSetup;
		protected System.Windows.Forms.Label lblNotes;
		protected TextBoxEx txtNotes;
		protected TextBoxEx txtHierarchySeparator;
		protected TextBoxEx txtUdf3;
		protected TextBoxEx txtUdf2;
		protected TextBoxEx txtUdf1;
		public LookUpEditEx lkupTag1;
		public LookUpEditEx lkupTag2;
		public LookUpEditEx lkupTag3;
		protected System.Windows.Forms.Label lblHierarchySeparator;
		protected System.Windows.Forms.Label lblTag1;
		protected System.Windows.Forms.Label lblTag2;
		protected System.Windows.Forms.Label lblTag3;
		protected System.Windows.Forms.Label lblUdf1;
		protected System.Windows.Forms.Label lblUdf2;
		protected System.Windows.Forms.Label lblUdf3;
		protected System.Windows.Forms.Label lblLastChangedByTitle;
		protected System.Windows.Forms.Label lblLastChangedOnTitle;
		protected System.Windows.Forms.Label txtLastChangedBy;
		protected System.Windows.Forms.Label txtLastChangedOn;
	}
}
