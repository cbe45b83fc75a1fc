using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Summary description for CheckListBoxDialog.
	/// </summary>
	public class CheckListBoxDialog : HDBaseForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblWarning;
		private System.Windows.Forms.Label lblWarningLabel;
		private System.Collections.ICollection mJobList;
        private FlowLayoutPanel flpInfoText;
        public System.Windows.Forms.Label lblMessage;
        private TableLayoutPanel tlpForm;
        public CheckedListBox chkListJob;
        protected System.Windows.Forms.Button btnUnselectAll;
        protected System.Windows.Forms.Button btnSave;
        protected System.Windows.Forms.Button btnCancel;
        private string mCustomCaption;

		public CheckListBoxDialog(bool defaultIsOk, string customCaption)
		{
            InitializeComponent();
            AcceptButton = defaultIsOk ? btnSave : btnCancel;
            CancelButton = btnCancel;
            mJobList = new Hashtable();
            mCustomCaption = customCaption == null ? "" : customCaption;

            mCaptionController.CustomizeFormCaption += new CustomizeCaptionEventHandler(mCaptionController_CustomizeFormCaption);
		}

        private string mCaptionController_CustomizeFormCaption(CaptionController sender, Form form, string proposedCaption)
        {
            if (!string.IsNullOrEmpty(mCustomCaption))
            {
                return mCustomCaption;
            }
            return null;
        }

		public void AddWarningMessage(string messageText, string warningText, int height)
		{
			lblMessage.Text = messageText;
            lblMessage.Margin = new Padding(0, 0, 0, 10);
            lblWarningLabel = new Label()
            {
                Name = "lblWarningLabel",
                Text = UIContent.CheckListBoxDialogWarningLabel + ":",
                ForeColor = Color.Red,
                AutoSize = true,
                Margin = new Padding(0, 0, 0, 0)
            };
            lblWarningLabel.Font = new Font(lblWarningLabel.Font, FontStyle.Bold);

            lblWarning = new Label()
            {
                Name = "lblWarning",
                Text = warningText,
                ForeColor = Color.Red,
                AutoSize = true,
                Margin = new Padding(0, 0, 0, 0)
            };

            flpInfoText.Controls.Add(lblWarningLabel);
            flpInfoText.Controls.Add(lblWarning);
		}

		public void CreateUncheckedList(IEnumerable items)
		{
			foreach (string s in items)
			{
				chkListJob.Items.Add(s, CheckState.Unchecked);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region "Windows Form Designer generated code"
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckListBoxDialog));
            this.chkListJob = new System.Windows.Forms.CheckedListBox();
            this.flpInfoText = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.flpInfoText.SuspendLayout();
            this.tlpForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkListJob
            // 
            this.chkListJob.CheckOnClick = true;
            this.tlpForm.SetColumnSpan(this.chkListJob, 4);
            resources.ApplyResources(this.chkListJob, "chkListJob");
            this.chkListJob.MultiColumn = true;
            this.chkListJob.Name = "chkListJob";
            // 
            // flpInfoText
            // 
            resources.ApplyResources(this.flpInfoText, "flpInfoText");
            this.tlpForm.SetColumnSpan(this.flpInfoText, 4);
            this.flpInfoText.Controls.Add(this.lblMessage);
            this.flpInfoText.Name = "flpInfoText";
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.flpInfoText, 1, 0);
            this.tlpForm.Controls.Add(this.chkListJob, 1, 1);
            this.tlpForm.Controls.Add(this.btnUnselectAll, 3, 3);
            this.tlpForm.Controls.Add(this.btnCancel, 2, 3);
            this.tlpForm.Controls.Add(this.btnSave, 1, 3);
            this.tlpForm.Name = "tlpForm";
            // 
            // btnUnselectAll
            // 
            resources.ApplyResources(this.btnUnselectAll, "btnUnselectAll");
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Name = "btnSave";
            // 
            // CheckListBoxDialog
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.tlpForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckListBoxDialog";
            this.TopMost = true;
            this.flpInfoText.ResumeLayout(false);
            this.flpInfoText.PerformLayout();
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public void SelectNone()
		{
			for (int i = 0; i < chkListJob.Items.Count; i++)
			{
				chkListJob.SetItemCheckState(i, CheckState.Unchecked);
			}
		}

		public void SelectAll()
		{
			for (int i = 0; i < chkListJob.Items.Count; i++)
			{
				chkListJob.SetItemCheckState(i, CheckState.Checked);
			}
		}

		#region Event handlers

        private void btnUnselectAll_Click(object sender, EventArgs e)
		{
			SelectNone();
		}
		#endregion

	}
}
