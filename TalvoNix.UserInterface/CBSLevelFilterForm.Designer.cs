using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	partial class CBSLevelFilterForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBSLevelFilterForm));
            this.mRibbon = new TalvoNix.UserInterface.RibbonControlEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtLevel = new TalvoNix.UserInterface.TextBoxEx();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tlpCBSLevelFilter = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).BeginInit();
            this.tlpCBSLevelFilter.SuspendLayout();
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
            this.tlpCBSLevelFilter.SetColumnSpan(this.lblDescription, 5);
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtLevel
            // 
            this.tlpCBSLevelFilter.SetColumnSpan(this.txtLevel, 3);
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tlpCBSLevelFilter
            // 
            resources.ApplyResources(this.tlpCBSLevelFilter, "tlpCBSLevelFilter");
            this.tlpCBSLevelFilter.Controls.Add(this.lblDescription, 0, 0);
            this.tlpCBSLevelFilter.Controls.Add(this.btnCancel, 4, 4);
            this.tlpCBSLevelFilter.Controls.Add(this.label2, 0, 2);
            this.tlpCBSLevelFilter.Controls.Add(this.btnOK, 2, 4);
            this.tlpCBSLevelFilter.Controls.Add(this.txtLevel, 1, 2);
            this.tlpCBSLevelFilter.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpCBSLevelFilter.Name = "tlpCBSLevelFilter";
            // 
            // CBSLevelFilterForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.tlpCBSLevelFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CBSLevelFilterForm";
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).EndInit();
            this.tlpCBSLevelFilter.ResumeLayout(false);
            this.tlpCBSLevelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private System.Windows.Forms.Label lblDescription;
        public TextBoxEx txtLevel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tlpCBSLevelFilter;
        private RibbonControlEx mRibbon;
    }
}
