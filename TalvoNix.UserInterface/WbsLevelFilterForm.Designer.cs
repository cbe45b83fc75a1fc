using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public sealed class WbsLevelFilterForm : HDBaseForm
    {
        private System.Windows.Forms.Label lblDescription;
        public TextBoxEx txtLevel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.TableLayoutPanel tlpWbsLevelFilter;
        private TalvoNix.UserInterface.RibbonControlEx mRibbon;
        private System.ComponentModel.Container components = null;

        public WbsLevelFilterForm()
        {
            InitializeComponent();

            if (!Utility.IsVisualStudioDesigner)
            {
                this.DecimalPrecisionController.AddControl(this.txtLevel, DecimalPrecision.IntegerPrecision);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WbsLevelFilterForm));
            this.mRibbon = new TalvoNix.UserInterface.RibbonControlEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtLevel = new TextBoxEx(); ;
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblLevel = new System.Windows.Forms.Label();
            this.tlpWbsLevelFilter = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).BeginInit();
            this.tlpWbsLevelFilter.SuspendLayout();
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
            this.mRibbon.ExpandCollapseItem});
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
            // lblDescription
            // 
            this.tlpWbsLevelFilter.SetColumnSpan(this.lblDescription, 5);
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtLevel
            // 
            this.tlpWbsLevelFilter.SetColumnSpan(this.txtLevel, 3);
            this.txtLevel.CustomBackColor = System.Drawing.Color.Empty;
            this.txtLevel.CustomForeColor = System.Drawing.Color.Empty;
            this.txtLevel.CustomImage = null;
            resources.ApplyResources(this.txtLevel, "txtLevel");
            this.txtLevel.Name = "txtLevel";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // lblLevel
            // 
            resources.ApplyResources(this.lblLevel, "lblLevel");
            this.lblLevel.Name = "lblLevel";
            // 
            // tlpWbsLevelFilter
            // 
            resources.ApplyResources(this.tlpWbsLevelFilter, "tlpWbsLevelFilter");
            this.tlpWbsLevelFilter.Controls.Add(this.lblDescription, 0, 0);
            this.tlpWbsLevelFilter.Controls.Add(this.btnCancel, 4, 4);
            this.tlpWbsLevelFilter.Controls.Add(this.lblLevel, 0, 2);
            this.tlpWbsLevelFilter.Controls.Add(this.btnOK, 2, 4);
            this.tlpWbsLevelFilter.Controls.Add(this.txtLevel, 1, 2);
            this.tlpWbsLevelFilter.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpWbsLevelFilter.Name = "tlpWbsLevelFilter";
            // 
            // WbsLevelFilterForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.tlpWbsLevelFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WbsLevelFilterForm";
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).EndInit();
            this.tlpWbsLevelFilter.ResumeLayout(false);
            this.tlpWbsLevelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
