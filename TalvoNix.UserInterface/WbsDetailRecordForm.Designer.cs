using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class WbsDetailRecordForm : HDBaseForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WbsDetailRecordForm));
            this.mRibbon = new TalvoNix.UserInterface.RibbonControlEx();
            this.tlpCodeDescQuant = new System.Windows.Forms.TableLayoutPanel();
            this.lblRollUp = new System.Windows.Forms.Label();
            this.lkupQuantityRollUp = new TalvoNix.UserInterface.LookUpEditEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUM = new System.Windows.Forms.Label();
            this.lkupUM = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupCurrency = new TalvoNix.UserInterface.LookUpEditEx();
            this.txtQuantity = new TextBoxEx();            
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.chkUtilized = new System.Windows.Forms.CheckBox();
            this.lblUtilized = new System.Windows.Forms.Label();
            this.lblCodeAsterisk = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new TextBoxEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new TextBoxEx();            
            this.lblAutoQuantity = new System.Windows.Forms.Label();
            this.chkAutoQuantity = new System.Windows.Forms.CheckBox();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).BeginInit();
            this.tlpCodeDescQuant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
            this.tlpForm.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // mRibbon
            // 
            this.mRibbon.AllowDrop = true;
            this.mRibbon.AllowKeyTips = false;
            this.mRibbon.AllowMdiChildButtons = false;
            this.mRibbon.AutoHideEmptyItems = true;
            this.mRibbon.ExpandCollapseItem.Id = 0;
            this.mRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mRibbon.ExpandCollapseItem,
            this.mRibbon.SearchEditItem});
            resources.ApplyResources(this.mRibbon, "mRibbon");
            this.mRibbon.MaxItemId = 1;
            this.mRibbon.Minimized = true;
            this.mRibbon.Name = "mRibbon";
            this.mRibbon.OptionsCustomizationForm.AllowEditBarItemPopups = true;
            this.mRibbon.OptionsCustomizationForm.AllowLinkCustomization = true;
            this.mRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mRibbon.ShowCategoryInCaption = false;
            this.mRibbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.mRibbon.ShowQatLocationSelector = false;
            this.mRibbon.ShowToolbarCustomizeItem = false;
            this.mRibbon.Toolbar.ShowCustomizeItem = false;
            // 
            // tlpCodeDescQuant
            // 
            resources.ApplyResources(this.tlpCodeDescQuant, "tlpCodeDescQuant");
            this.tlpCodeDescQuant.Controls.Add(this.lblAutoQuantity, 0, 10);
            this.tlpCodeDescQuant.Controls.Add(this.lblRollUp, 0, 8);
            this.tlpCodeDescQuant.Controls.Add(this.lkupQuantityRollUp, 2, 8);
            this.tlpCodeDescQuant.Controls.Add(this.label2, 1, 4);
            this.tlpCodeDescQuant.Controls.Add(this.label1, 1, 12);
            this.tlpCodeDescQuant.Controls.Add(this.lblUM, 0, 4);
            this.tlpCodeDescQuant.Controls.Add(this.lkupUM, 2, 4);
            this.tlpCodeDescQuant.Controls.Add(this.lkupCurrency, 2, 12);
            this.tlpCodeDescQuant.Controls.Add(this.txtQuantity, 2, 6);
            this.tlpCodeDescQuant.Controls.Add(this.lblQuantity, 0, 6);
            this.tlpCodeDescQuant.Controls.Add(this.lblCurrency, 0, 12);
            this.tlpCodeDescQuant.Controls.Add(this.chkUtilized, 2, 14);
            this.tlpCodeDescQuant.Controls.Add(this.lblUtilized, 0, 14);
            this.tlpCodeDescQuant.Controls.Add(this.lblCodeAsterisk, 1, 0);
            this.tlpCodeDescQuant.Controls.Add(this.lblCode, 0, 0);
            this.tlpCodeDescQuant.Controls.Add(this.txtCode, 2, 0);
            this.tlpCodeDescQuant.Controls.Add(this.lblDescription, 0, 2);
            this.tlpCodeDescQuant.Controls.Add(this.txtDescription, 2, 2);
            this.tlpCodeDescQuant.Controls.Add(this.chkAutoQuantity, 2, 10);
            this.tlpCodeDescQuant.Name = "tlpCodeDescQuant";
            // 
            // lblRollUp
            // 
            resources.ApplyResources(this.lblRollUp, "lblRollUp");
            this.lblRollUp.Name = "lblRollUp";
            // 
            // lkupQuantityRollUp
            // 
            resources.ApplyResources(this.lkupQuantityRollUp, "lkupQuantityRollUp");
            this.lkupQuantityRollUp.Name = "lkupQuantityRollUp";
            this.lkupQuantityRollUp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lkupQuantityRollUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuantityRollUp.Properties.Buttons"))))
            });
            this.lkupQuantityRollUp.Properties.UseCtrlScroll = true;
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
            this.lkupUM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lkupUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUM.Properties.Buttons"))))
            });
            this.lkupUM.Properties.UseCtrlScroll = true;
            // 
            // lkupCurrency
            // 
            resources.ApplyResources(this.lkupCurrency, "lkupCurrency");
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCurrency.Properties.Buttons"))))
            });
            this.lkupCurrency.Properties.UseCtrlScroll = true;
           
            // txtQuantity
            // 
            this.txtQuantity.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQuantity.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQuantity.CustomImage = null;
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.Name = "txtQuantity";
            // 
            // lblQuantity
            // 
            resources.ApplyResources(this.lblQuantity, "lblQuantity");
            this.lblQuantity.Name = "lblQuantity";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // chkUtilized
            // 
            resources.ApplyResources(this.chkUtilized, "chkUtilized");
            this.chkUtilized.Name = "chkUtilized";
            // 
            // lblUtilized
            // 
            resources.ApplyResources(this.lblUtilized, "lblUtilized");
            this.lblUtilized.Name = "lblUtilized";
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
            this.tlpCodeDescQuant.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // lblAutoQuantity
            // 
            resources.ApplyResources(this.lblAutoQuantity, "lblAutoQuantity");
            this.lblAutoQuantity.Name = "lblAutoQuantity";
            // 
            // chkAutoQuantity
            // 
            resources.ApplyResources(this.chkAutoQuantity, "chkAutoQuantity");
            this.chkAutoQuantity.Name = "chkAutoQuantity";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.tlpCodeDescQuant, 0, 0);
            this.tlpForm.Controls.Add(this.tlpButtons, 0, 2);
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
            // WbsDetailRecordForm
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpForm);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("WbsDetailRecordForm.IconOptions.Icon")));
            this.Name = "WbsDetailRecordForm";
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).EndInit();
            this.tlpCodeDescQuant.ResumeLayout(false);
            this.tlpCodeDescQuant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.Label lblCodeAsterisk;
        protected System.Windows.Forms.Label lblCode;
        protected TextBoxEx txtCode;
        protected System.Windows.Forms.Label lblDescription;
        protected TextBoxEx txtDescription;
        private System.Windows.Forms.TableLayoutPanel tlpCodeDescQuant;
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnNew;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Button btnPrevious;
        protected System.Windows.Forms.Label lblUtilized;
        protected System.Windows.Forms.CheckBox chkUtilized;
        protected System.Windows.Forms.Label lblCurrency;
        protected System.Windows.Forms.Label lblAutoQuantity;
        protected System.Windows.Forms.CheckBox chkAutoQuantity;        
        protected System.Windows.Forms.Label lblQuantity;
        protected TextBoxEx txtQuantity;
        protected LookUpEditEx lkupCurrency;
        protected Label lblUM;
        protected LookUpEditEx lkupUM;
        protected Label label2;
        protected Label lblRollUp;
        protected LookUpEditEx lkupQuantityRollUp;
        private RibbonControlEx mRibbon;
        protected Label label1;

        public WbsDetailRecordForm()
        {
            InitializeComponent();
            HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged()
        {
            this.Icon = Utility.GetIcon("FoundationSetupData.svg");
        }
    }
}
