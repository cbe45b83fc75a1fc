/*
 * Builds a form panel that collects general quote terms in three stacked groups: bond details in
 * the top row, insurance in the middle and licensing at the bottom. All text, sizes, positions and
 * docking come from the resource file through ApplyResources rather than from code. The control
 * holds no logic of its own, so callers read and fill its public text boxes and check boxes
 * directly.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class QuoteGeneralTermsControl : UserControl
    {
        public QuoteGeneralTermsControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so managed children are
            // left untouched and only the base cleanup runs.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every container's layout is suspended before children are placed and resumed only at the
        /// end, so the tables are arranged once rather than after each Add.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.QuoteGeneralTermsControl));
            this.tlpGeneralTerms = new System.Windows.Forms.TableLayoutPanel();
            this.grpLicense = new System.Windows.Forms.GroupBox();
            this.tlpLicense = new System.Windows.Forms.TableLayoutPanel();
            this.lblID = new System.Windows.Forms.Label();
            this.chkLicensed = new System.Windows.Forms.CheckBox();
            this.lblLicensor = new System.Windows.Forms.Label();
            this.txtLicensor = new TalvoNix.UserInterface.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.txtClass = new TalvoNix.UserInterface.TextBoxEx();
            this.txtLicenseId = new TalvoNix.UserInterface.TextBoxEx();
            this.grpInsurance = new System.Windows.Forms.GroupBox();
            this.tlpAgents = new System.Windows.Forms.TableLayoutPanel();
            this.lblInsurancePhone = new System.Windows.Forms.Label();
            this.lblInsuranceCompany = new System.Windows.Forms.Label();
            this.txtInsCompany = new TalvoNix.UserInterface.TextBoxEx();
            this.txtInsAgent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtInsPhone = new TalvoNix.UserInterface.TextBoxEx();
            this.lblInsuranceAgent = new System.Windows.Forms.Label();
            this.chkInsured = new System.Windows.Forms.CheckBox();
            this.grpBond = new System.Windows.Forms.GroupBox();
            this.tlpGeneralTermsBond = new System.Windows.Forms.TableLayoutPanel();
            this.txtBondPhone = new TalvoNix.UserInterface.TextBoxEx();
            this.chkBond = new System.Windows.Forms.CheckBox();
            this.lblGeneralTermsCostOfBondAddedTitle = new System.Windows.Forms.Label();
            this.lblBondRate = new System.Windows.Forms.Label();
            this.lblBondTotal = new System.Windows.Forms.Label();
            this.txtBondRate = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBondTotal = new TalvoNix.UserInterface.TextBoxEx();
            this.lblBondCompany = new System.Windows.Forms.Label();
            this.txtBondCompany = new TalvoNix.UserInterface.TextBoxEx();
            this.lblBondAgent = new System.Windows.Forms.Label();
            this.txtBondAgent = new TalvoNix.UserInterface.TextBoxEx();
            this.lblBondPhone = new System.Windows.Forms.Label();
            this.chkApplyBond = new System.Windows.Forms.CheckBox();
            this.tlpGeneralTerms.SuspendLayout();
            this.grpLicense.SuspendLayout();
            this.tlpLicense.SuspendLayout();
            this.grpInsurance.SuspendLayout();
            this.tlpAgents.SuspendLayout();
            this.grpBond.SuspendLayout();
            this.tlpGeneralTermsBond.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpGeneralTerms
            // 
            resources.ApplyResources(this.tlpGeneralTerms, "tlpGeneralTerms");
            this.tlpGeneralTerms.Controls.Add(this.grpLicense, 0, 2);
            this.tlpGeneralTerms.Controls.Add(this.grpInsurance, 0, 1);
            this.tlpGeneralTerms.Controls.Add(this.grpBond, 0, 0);
            this.tlpGeneralTerms.Name = "tlpGeneralTerms";
            // 
            // grpLicense
            // 
            resources.ApplyResources(this.grpLicense, "grpLicense");
            this.grpLicense.Controls.Add(this.tlpLicense);
            this.grpLicense.Name = "grpLicense";
            this.grpLicense.TabStop = false;
            // 
            // tlpLicense
            // 
            resources.ApplyResources(this.tlpLicense, "tlpLicense");
            this.tlpLicense.Controls.Add(this.lblID, 0, 3);
            this.tlpLicense.Controls.Add(this.chkLicensed, 0, 0);
            this.tlpLicense.Controls.Add(this.lblLicensor, 0, 1);
            this.tlpLicense.Controls.Add(this.txtLicensor, 1, 1);
            this.tlpLicense.Controls.Add(this.label16, 0, 2);
            this.tlpLicense.Controls.Add(this.txtClass, 1, 2);
            this.tlpLicense.Controls.Add(this.txtLicenseId, 1, 3);
            this.tlpLicense.Name = "tlpLicense";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // chkLicensed
            // 
            this.tlpLicense.SetColumnSpan(this.chkLicensed, 3);
            resources.ApplyResources(this.chkLicensed, "chkLicensed");
            this.chkLicensed.Name = "chkLicensed";
            // 
            // lblLicensor
            // 
            resources.ApplyResources(this.lblLicensor, "lblLicensor");
            this.lblLicensor.Name = "lblLicensor";
            // 
            // txtLicensor
            // 
            this.txtLicensor.CustomBackColor = System.Drawing.Color.Empty;
            this.txtLicensor.CustomForeColor = System.Drawing.Color.Empty;
            this.txtLicensor.CustomImage = null;
            resources.ApplyResources(this.txtLicensor, "txtLicensor");
            this.txtLicensor.Name = "txtLicensor";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // txtClass
            // 
            this.txtClass.CustomBackColor = System.Drawing.Color.Empty;
            this.txtClass.CustomForeColor = System.Drawing.Color.Empty;
            this.txtClass.CustomImage = null;
            resources.ApplyResources(this.txtClass, "txtClass");
            this.txtClass.Name = "txtClass";
            // 
            // txtLicenseId
            // 
            this.txtLicenseId.CustomBackColor = System.Drawing.Color.Empty;
            this.txtLicenseId.CustomForeColor = System.Drawing.Color.Empty;
            this.txtLicenseId.CustomImage = null;
            resources.ApplyResources(this.txtLicenseId, "txtLicenseId");
            this.txtLicenseId.Name = "txtLicenseId";
            // 
            // grpInsurance
            // 
            resources.ApplyResources(this.grpInsurance, "grpInsurance");
            this.grpInsurance.Controls.Add(this.tlpAgents);
            this.grpInsurance.Name = "grpInsurance";
            this.grpInsurance.TabStop = false;
            // 
            // tlpAgents
            // 
            resources.ApplyResources(this.tlpAgents, "tlpAgents");
            this.tlpAgents.Controls.Add(this.lblInsurancePhone, 0, 3);
            this.tlpAgents.Controls.Add(this.lblInsuranceCompany, 0, 1);
            this.tlpAgents.Controls.Add(this.txtInsCompany, 1, 1);
            this.tlpAgents.Controls.Add(this.txtInsAgent, 1, 2);
            this.tlpAgents.Controls.Add(this.txtInsPhone, 1, 3);
            this.tlpAgents.Controls.Add(this.lblInsuranceAgent, 0, 2);
            this.tlpAgents.Controls.Add(this.chkInsured, 0, 0);
            this.tlpAgents.Name = "tlpAgents";
            // 
            // lblInsurancePhone
            // 
            resources.ApplyResources(this.lblInsurancePhone, "lblInsurancePhone");
            this.lblInsurancePhone.Name = "lblInsurancePhone";
            // 
            // lblInsuranceCompany
            // 
            resources.ApplyResources(this.lblInsuranceCompany, "lblInsuranceCompany");
            this.lblInsuranceCompany.Name = "lblInsuranceCompany";
            // 
            // txtInsCompany
            // 
            this.txtInsCompany.CustomBackColor = System.Drawing.Color.Empty;
            this.txtInsCompany.CustomForeColor = System.Drawing.Color.Empty;
            this.txtInsCompany.CustomImage = null;
            resources.ApplyResources(this.txtInsCompany, "txtInsCompany");
            this.txtInsCompany.Name = "txtInsCompany";
            // 
            // txtInsAgent
            // 
            this.txtInsAgent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtInsAgent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtInsAgent.CustomImage = null;
            resources.ApplyResources(this.txtInsAgent, "txtInsAgent");
            this.txtInsAgent.Name = "txtInsAgent";
            // 
            // txtInsPhone
            // 
            this.txtInsPhone.CustomBackColor = System.Drawing.Color.Empty;
            this.txtInsPhone.CustomForeColor = System.Drawing.Color.Empty;
            this.txtInsPhone.CustomImage = null;
            resources.ApplyResources(this.txtInsPhone, "txtInsPhone");
            this.txtInsPhone.Name = "txtInsPhone";
            // 
            // lblInsuranceAgent
            // 
            resources.ApplyResources(this.lblInsuranceAgent, "lblInsuranceAgent");
            this.lblInsuranceAgent.Name = "lblInsuranceAgent";
            // 
            // chkInsured
            // 
            resources.ApplyResources(this.chkInsured, "chkInsured");
            this.tlpAgents.SetColumnSpan(this.chkInsured, 3);
            this.chkInsured.Name = "chkInsured";
            // 
            // grpBond
            // 
            resources.ApplyResources(this.grpBond, "grpBond");
            this.grpBond.Controls.Add(this.tlpGeneralTermsBond);
            this.grpBond.Name = "grpBond";
            this.grpBond.TabStop = false;
            // 
            // tlpGeneralTermsBond
            // 
            resources.ApplyResources(this.tlpGeneralTermsBond, "tlpGeneralTermsBond");
            this.tlpGeneralTermsBond.Controls.Add(this.txtBondPhone, 1, 3);
            this.tlpGeneralTermsBond.Controls.Add(this.chkBond, 0, 0);
            this.tlpGeneralTermsBond.Controls.Add(this.lblGeneralTermsCostOfBondAddedTitle, 0, 5);
            this.tlpGeneralTermsBond.Controls.Add(this.lblBondRate, 0, 6);
            this.tlpGeneralTermsBond.Controls.Add(this.lblBondTotal, 0, 7);
            this.tlpGeneralTermsBond.Controls.Add(this.txtBondRate, 1, 6);
            this.tlpGeneralTermsBond.Controls.Add(this.txtBondTotal, 1, 7);
            this.tlpGeneralTermsBond.Controls.Add(this.lblBondCompany, 0, 1);
            this.tlpGeneralTermsBond.Controls.Add(this.txtBondCompany, 1, 1);
            this.tlpGeneralTermsBond.Controls.Add(this.lblBondAgent, 0, 2);
            this.tlpGeneralTermsBond.Controls.Add(this.txtBondAgent, 1, 2);
            this.tlpGeneralTermsBond.Controls.Add(this.lblBondPhone, 0, 3);
            this.tlpGeneralTermsBond.Controls.Add(this.chkApplyBond, 0, 4);
            this.tlpGeneralTermsBond.Name = "tlpGeneralTermsBond";
            // 
            // txtBondPhone
            // 
            this.tlpGeneralTermsBond.SetColumnSpan(this.txtBondPhone, 2);
            this.txtBondPhone.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBondPhone.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBondPhone.CustomImage = null;
            resources.ApplyResources(this.txtBondPhone, "txtBondPhone");
            this.txtBondPhone.Name = "txtBondPhone";
            // 
            // chkBond
            // 
            resources.ApplyResources(this.chkBond, "chkBond");
            this.tlpGeneralTermsBond.SetColumnSpan(this.chkBond, 3);
            this.chkBond.Name = "chkBond";
            // 
            // lblGeneralTermsCostOfBondAddedTitle
            // 
            resources.ApplyResources(this.lblGeneralTermsCostOfBondAddedTitle, "lblGeneralTermsCostOfBondAddedTitle");
            this.tlpGeneralTermsBond.SetColumnSpan(this.lblGeneralTermsCostOfBondAddedTitle, 3);
            this.lblGeneralTermsCostOfBondAddedTitle.Name = "lblGeneralTermsCostOfBondAddedTitle";
            // 
            // lblBondRate
            // 
            resources.ApplyResources(this.lblBondRate, "lblBondRate");
            this.lblBondRate.Name = "lblBondRate";
            // 
            // lblBondTotal
            // 
            resources.ApplyResources(this.lblBondTotal, "lblBondTotal");
            this.lblBondTotal.Name = "lblBondTotal";
            // 
            // txtBondRate
            // 
            this.tlpGeneralTermsBond.SetColumnSpan(this.txtBondRate, 2);
            this.txtBondRate.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBondRate.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBondRate.CustomImage = null;
            resources.ApplyResources(this.txtBondRate, "txtBondRate");
            this.txtBondRate.Name = "txtBondRate";
            // 
            // txtBondTotal
            // 
            this.tlpGeneralTermsBond.SetColumnSpan(this.txtBondTotal, 2);
            this.txtBondTotal.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBondTotal.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBondTotal.CustomImage = null;
            resources.ApplyResources(this.txtBondTotal, "txtBondTotal");
            this.txtBondTotal.Name = "txtBondTotal";
            // 
            // lblBondCompany
            // 
            resources.ApplyResources(this.lblBondCompany, "lblBondCompany");
            this.lblBondCompany.Name = "lblBondCompany";
            // 
            // txtBondCompany
            // 
            this.tlpGeneralTermsBond.SetColumnSpan(this.txtBondCompany, 2);
            this.txtBondCompany.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBondCompany.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBondCompany.CustomImage = null;
            resources.ApplyResources(this.txtBondCompany, "txtBondCompany");
            this.txtBondCompany.Name = "txtBondCompany";
            // 
            // lblBondAgent
            // 
            resources.ApplyResources(this.lblBondAgent, "lblBondAgent");
            this.lblBondAgent.Name = "lblBondAgent";
            // 
            // txtBondAgent
            // 
            this.tlpGeneralTermsBond.SetColumnSpan(this.txtBondAgent, 2);
            this.txtBondAgent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBondAgent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBondAgent.CustomImage = null;
            resources.ApplyResources(this.txtBondAgent, "txtBondAgent");
            this.txtBondAgent.Name = "txtBondAgent";
            // 
            // lblBondPhone
            // 
            resources.ApplyResources(this.lblBondPhone, "lblBondPhone");
            this.lblBondPhone.Name = "lblBondPhone";
            // 
            // chkApplyBond
            // 
            resources.ApplyResources(this.chkApplyBond, "chkApplyBond");
            this.tlpGeneralTermsBond.SetColumnSpan(this.chkApplyBond, 3);
            this.chkApplyBond.Name = "chkApplyBond";
            // 
            // QuoteGeneralTermsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpGeneralTerms);
            this.Name = "QuoteGeneralTermsControl";
            this.tlpGeneralTerms.ResumeLayout(false);
            this.tlpGeneralTerms.PerformLayout();
            this.grpLicense.ResumeLayout(false);
            this.grpLicense.PerformLayout();
            this.tlpLicense.ResumeLayout(false);
            this.tlpLicense.PerformLayout();
            this.grpInsurance.ResumeLayout(false);
            this.grpInsurance.PerformLayout();
            this.tlpAgents.ResumeLayout(false);
            this.tlpAgents.PerformLayout();
            this.grpBond.ResumeLayout(false);
            this.grpBond.PerformLayout();
            this.tlpGeneralTermsBond.ResumeLayout(false);
            this.tlpGeneralTermsBond.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Input controls are public and labels protected, so only the text boxes and check boxes
        /// form the interface other code relies on; renaming them breaks callers.
        /// </summary>
        TableLayoutPanel tlpGeneralTerms;
        protected GroupBox grpBond;
        TableLayoutPanel tlpGeneralTermsBond;
        protected Label lblBondTotal;
        public TextBoxEx txtBondTotal;
        protected Label lblGeneralTermsCostOfBondAddedTitle;
        public TextBoxEx txtBondRate;
        protected Label lblBondRate;
        public CheckBox chkApplyBond;
        public CheckBox chkBond;
        protected Label lblBondCompany;
        public TextBoxEx txtBondCompany;
        protected Label lblBondAgent;
        public TextBoxEx txtBondAgent;
        protected Label lblBondPhone;
        public TextBoxEx txtBondPhone;
        GroupBox grpInsurance;
        TableLayoutPanel tlpAgents;
        protected Label lblInsurancePhone;
        protected Label lblInsuranceCompany;
        public TextBoxEx txtInsCompany;
        public TextBoxEx txtInsAgent;
        public TextBoxEx txtInsPhone;
        protected Label lblInsuranceAgent;
        public CheckBox chkInsured;
        GroupBox grpLicense;
        TableLayoutPanel tlpLicense;
        public CheckBox chkLicensed;
        protected Label lblLicensor;
        public TextBoxEx txtLicensor;
        protected Label label16;
        public TextBoxEx txtClass;
        protected Label lblID;
        public TextBoxEx txtLicenseId;
        private System.ComponentModel.IContainer components;
    }
}
