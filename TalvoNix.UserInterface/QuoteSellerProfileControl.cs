/*
 * Builds a user control with two stacked group boxes: a notes text box above a table that pairs
 * five check boxes with five text boxes. InitializeComponent creates each child, places it in its
 * table cell and loads text, size and layout from the control's resource file. The public fields
 * let callers read and set the values.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Each check box sits in column 0 beside its text box in column 1; rows 0 to 4 hold contact,
    /// email, phone, fax and mobile.
    /// </summary>
    public class QuoteSellerProfileControl : UserControl
    {
        private TableLayoutPanel tlpSellersProfile;
        protected GroupBox grpAddressNotes;
        /// <summary>
        /// Enter and Tab type into the notes rather than move focus.
        /// </summary>
        public TextBoxEx txtAddressNotes;
        protected GroupBox grpSettings;
        private TableLayoutPanel tlpSetupManagementSettings;
        public CheckBox chkTempMobile;
        public TextBoxEx txtTempFax;
        public CheckBox chkTempContact;
        public TextBoxEx txtTempPhone;
        public CheckBox chkTempFax;
        public TextBoxEx txtTempEmail;
        public CheckBox chkTempEmail;
        public TextBoxEx txtTempContact;
        public CheckBox chkTempPhone;
        public TextBoxEx txtTempMobile;
        private System.ComponentModel.IContainer components;

        public QuoteSellerProfileControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, meaning a call from
        /// Dispose() rather than a finalizer, and then hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteSellerProfileControl));
            this.tlpSellersProfile = new System.Windows.Forms.TableLayoutPanel();
            this.grpAddressNotes = new System.Windows.Forms.GroupBox();
            this.txtAddressNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.tlpSetupManagementSettings = new System.Windows.Forms.TableLayoutPanel();
            this.chkTempMobile = new System.Windows.Forms.CheckBox();
            this.txtTempFax = new TalvoNix.UserInterface.TextBoxEx();
            this.chkTempContact = new System.Windows.Forms.CheckBox();
            this.txtTempPhone = new TalvoNix.UserInterface.TextBoxEx();
            this.chkTempFax = new System.Windows.Forms.CheckBox();
            this.txtTempEmail = new TalvoNix.UserInterface.TextBoxEx();
            this.chkTempEmail = new System.Windows.Forms.CheckBox();
            this.txtTempContact = new TalvoNix.UserInterface.TextBoxEx();
            this.chkTempPhone = new System.Windows.Forms.CheckBox();
            this.txtTempMobile = new TalvoNix.UserInterface.TextBoxEx();
            this.tlpSellersProfile.SuspendLayout();
            this.grpAddressNotes.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.tlpSetupManagementSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpSellersProfile
            // 
            resources.ApplyResources(this.tlpSellersProfile, "tlpSellersProfile");
            this.tlpSellersProfile.Controls.Add(this.grpAddressNotes, 0, 0);
            this.tlpSellersProfile.Controls.Add(this.grpSettings, 0, 1);
            this.tlpSellersProfile.Name = "tlpSellersProfile";
            // 
            // grpAddressNotes
            // 
            resources.ApplyResources(this.grpAddressNotes, "grpAddressNotes");
            this.grpAddressNotes.Controls.Add(this.txtAddressNotes);
            this.grpAddressNotes.Name = "grpAddressNotes";
            this.grpAddressNotes.TabStop = false;
            // 
            // txtAddressNotes
            // 
            this.txtAddressNotes.AcceptsReturn = true;
            this.txtAddressNotes.AcceptsTab = true;
            this.txtAddressNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtAddressNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtAddressNotes.CustomImage = null;
            resources.ApplyResources(this.txtAddressNotes, "txtAddressNotes");
            this.txtAddressNotes.Name = "txtAddressNotes";
            // 
            // grpSettings
            // 
            resources.ApplyResources(this.grpSettings, "grpSettings");
            this.grpSettings.Controls.Add(this.tlpSetupManagementSettings);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.TabStop = false;
            // 
            // tlpSetupManagementSettings
            // 
            resources.ApplyResources(this.tlpSetupManagementSettings, "tlpSetupManagementSettings");
            this.tlpSetupManagementSettings.Controls.Add(this.chkTempMobile, 0, 4);
            this.tlpSetupManagementSettings.Controls.Add(this.txtTempFax, 1, 3);
            this.tlpSetupManagementSettings.Controls.Add(this.chkTempContact, 0, 0);
            this.tlpSetupManagementSettings.Controls.Add(this.txtTempPhone, 1, 2);
            this.tlpSetupManagementSettings.Controls.Add(this.chkTempFax, 0, 3);
            this.tlpSetupManagementSettings.Controls.Add(this.txtTempEmail, 1, 1);
            this.tlpSetupManagementSettings.Controls.Add(this.chkTempEmail, 0, 1);
            this.tlpSetupManagementSettings.Controls.Add(this.txtTempContact, 1, 0);
            this.tlpSetupManagementSettings.Controls.Add(this.chkTempPhone, 0, 2);
            this.tlpSetupManagementSettings.Controls.Add(this.txtTempMobile, 1, 4);
            this.tlpSetupManagementSettings.Name = "tlpSetupManagementSettings";
            // 
            // chkTempMobile
            // 
            resources.ApplyResources(this.chkTempMobile, "chkTempMobile");
            this.chkTempMobile.Name = "chkTempMobile";
            // 
            // txtTempFax
            // 
            this.txtTempFax.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTempFax.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTempFax.CustomImage = null;
            resources.ApplyResources(this.txtTempFax, "txtTempFax");
            this.txtTempFax.Name = "txtTempFax";
            // 
            // chkTempContact
            // 
            resources.ApplyResources(this.chkTempContact, "chkTempContact");
            this.chkTempContact.Name = "chkTempContact";
            // 
            // txtTempPhone
            // 
            this.txtTempPhone.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTempPhone.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTempPhone.CustomImage = null;
            resources.ApplyResources(this.txtTempPhone, "txtTempPhone");
            this.txtTempPhone.Name = "txtTempPhone";
            // 
            // chkTempFax
            // 
            resources.ApplyResources(this.chkTempFax, "chkTempFax");
            this.chkTempFax.Name = "chkTempFax";
            // 
            // txtTempEmail
            // 
            this.txtTempEmail.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTempEmail.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTempEmail.CustomImage = null;
            resources.ApplyResources(this.txtTempEmail, "txtTempEmail");
            this.txtTempEmail.Name = "txtTempEmail";
            // 
            // chkTempEmail
            // 
            resources.ApplyResources(this.chkTempEmail, "chkTempEmail");
            this.chkTempEmail.Name = "chkTempEmail";
            // 
            // txtTempContact
            // 
            this.txtTempContact.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTempContact.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTempContact.CustomImage = null;
            resources.ApplyResources(this.txtTempContact, "txtTempContact");
            this.txtTempContact.Name = "txtTempContact";
            // 
            // chkTempPhone
            // 
            resources.ApplyResources(this.chkTempPhone, "chkTempPhone");
            this.chkTempPhone.Name = "chkTempPhone";
            // 
            // txtTempMobile
            // 
            this.txtTempMobile.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTempMobile.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTempMobile.CustomImage = null;
            resources.ApplyResources(this.txtTempMobile, "txtTempMobile");
            this.txtTempMobile.Name = "txtTempMobile";
            // 
            // QuoteSellerProfileControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpSellersProfile);
            this.Name = "QuoteSellerProfileControl";
            this.tlpSellersProfile.ResumeLayout(false);
            this.tlpSellersProfile.PerformLayout();
            this.grpAddressNotes.ResumeLayout(false);
            this.grpAddressNotes.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.tlpSetupManagementSettings.ResumeLayout(false);
            this.tlpSetupManagementSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
