/*
 * Read-only dialog that lists the given user names one per line, with the job code in its caption.
 * Its single button, also triggered by Escape, closes it with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class UsersDialog : HDBaseForm
    {
        private const Int32 PRINT_CHAR_NUMBER = 100;

        private String[] mUsers;
        private String mJobCode;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tlpForm;

        public UsersDialog(String[] users, String jobCode)
        {
            this.InitializeComponent();

            this.mUsers = users;
            this.mJobCode = jobCode;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The caption applied from resources in InitializeComponent is treated as a format
            // string, and its {0} receives the job code.
            this.Text = String.Format(this.Text, this.mJobCode);
            this.txtMessage.Text = String.Join("\r\n", this.mUsers);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersDialog));
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.tlpForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.SystemColors.Window;
            this.tlpForm.SetColumnSpan(this.txtMessage, 2);
            resources.ApplyResources(this.txtMessage, "txtMessage");
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.txtMessage, 0, 0);
            this.tlpForm.Controls.Add(this.btnCancel, 1, 1);
            this.tlpForm.Name = "tlpForm";
            // 
            // UsersDialog
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tlpForm);
            this.Name = "UsersDialog";
            this.Controls.SetChildIndex(this.tlpForm, 0);
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
