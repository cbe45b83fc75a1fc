using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using TalvoNix.SecurityServices;
using TalvoNix.UtilityServices.Configuration;


namespace TalvoNix.UserInterface
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Large class due to number of fields in database table hard-coded to form")]
    public class CompetitorRecordForm : HDBaseForm
    {
        protected System.Windows.Forms.Label lblTypeAsterisk;
        protected System.Windows.Forms.Label label7;
        protected System.Windows.Forms.Label label6;
        protected TextBoxEx txtCurrentJobPrice;
        protected TextBoxEx txtVariancePercent;
        protected System.Windows.Forms.Label label5;
        protected TextBoxEx txtVarianceAmount;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label2;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag3;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag2;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag1;
        protected System.Windows.Forms.Label label1;
        protected TextBoxEx	txtBidAmount;
        protected DevExpress.XtraEditors.LookUpEdit lkupCompany;
        public System.Windows.Forms.Button btnCancel;
        protected TextBoxEx	txtNumber;
        protected System.Windows.Forms.Label lblCompany;
        public System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Label lblNumber;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        public System.Windows.Forms.Button btnNew;

        public CompetitorRecordForm()
        {
            InitializeComponent();
            lkupTag3 = new LookUpEditEx();
            lkupTag2 = new LookUpEditEx();
            lkupTag1 = new LookUpEditEx();
            lkupCompany = new LookUpEditEx();

            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCompany.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lkupTag3
            // 
            this.lkupTag3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lkupTag3.Location = new System.Drawing.Point(104, 228);
            this.lkupTag3.Margin = new System.Windows.Forms.Padding(2);
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag3.Size = new System.Drawing.Size(252, 19);
            this.lkupTag3.TabIndex = 8;
            // 
            // lkupTag2
            // 
            this.lkupTag2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lkupTag2.Location = new System.Drawing.Point(104, 200);
            this.lkupTag2.Margin = new System.Windows.Forms.Padding(2);
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag2.Size = new System.Drawing.Size(252, 19);
            this.lkupTag2.TabIndex = 7;
            // 
            // lkupTag1
            // 
            this.lkupTag1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lkupTag1.Location = new System.Drawing.Point(104, 172);
            this.lkupTag1.Margin = new System.Windows.Forms.Padding(2);
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag1.Size = new System.Drawing.Size(252, 19);
            this.lkupTag1.TabIndex = 6;
            // 
            // lkupCompany
            // 
            this.lkupCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lkupCompany.Location = new System.Drawing.Point(104, 44);
            this.lkupCompany.Margin = new System.Windows.Forms.Padding(2);
            this.lkupCompany.Name = "lkupCompany";
            this.lkupCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lkupCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCompany.Properties.PopupWidth = 240;
            this.lkupCompany.Size = new System.Drawing.Size(252, 19);
            this.lkupCompany.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.lkupCompany, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lkupTag1, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.lkupTag2, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.lkupTag3, 2, 16);
            this.tableLayoutPanel1.SetColumnSpan(this.lkupCompany, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.lkupTag1, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.lkupTag2, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.lkupTag3, 2);
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCompany.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public override bool ShowMenus
        {
            get { return false; }
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompetitorRecordForm));
            this.lblTypeAsterisk = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCurrentJobPrice = new TextBoxEx();
            this.txtVariancePercent = new TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVarianceAmount = new TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBidAmount = new TextBoxEx();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtNumber = new TextBoxEx();
            this.lblCompany = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblNumber = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTypeAsterisk
            // 
            resources.ApplyResources(this.lblTypeAsterisk, "lblTypeAsterisk");
            this.lblTypeAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblTypeAsterisk.Name = "lblTypeAsterisk";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtCurrentJobPrice
            // 
            this.txtCurrentJobPrice.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCurrentJobPrice.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCurrentJobPrice.CustomImage = null;
            resources.ApplyResources(this.txtCurrentJobPrice, "txtCurrentJobPrice");
            this.txtCurrentJobPrice.Name = "txtCurrentJobPrice";
            // 
            // txtVariancePercent
            // 
            this.txtVariancePercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtVariancePercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtVariancePercent.CustomImage = null;
            resources.ApplyResources(this.txtVariancePercent, "txtVariancePercent");
            this.txtVariancePercent.Name = "txtVariancePercent";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtVarianceAmount
            // 
            this.txtVarianceAmount.CustomBackColor = System.Drawing.Color.Empty;
            this.txtVarianceAmount.CustomForeColor = System.Drawing.Color.Empty;
            this.txtVarianceAmount.CustomImage = null;
            resources.ApplyResources(this.txtVarianceAmount, "txtVarianceAmount");
            this.txtVarianceAmount.Name = "txtVarianceAmount";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtBidAmount
            // 
            this.txtBidAmount.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBidAmount.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBidAmount.CustomImage = null;
            resources.ApplyResources(this.txtBidAmount, "txtBidAmount");
            this.txtBidAmount.Name = "txtBidAmount";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // txtNumber
            // 
            this.txtNumber.CustomBackColor = System.Drawing.Color.Empty;
            this.txtNumber.CustomForeColor = System.Drawing.Color.Empty;
            this.txtNumber.CustomImage = null;
            resources.ApplyResources(this.txtNumber, "txtNumber");
            this.txtNumber.Name = "txtNumber";
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.Name = "lblCompany";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            // 
            // lblNumber
            // 
            resources.ApplyResources(this.lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblTypeAsterisk, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrentJobPrice, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblNumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtVariancePercent, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtNumber, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtVarianceAmount, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtBidAmount, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 4);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CompetitorRecordForm";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
