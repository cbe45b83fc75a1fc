using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace TalvoNix.UserInterface
{
    public class AutoPriceCustomForm : HDBaseForm
    {
        protected Panel pnlMain;
        protected GroupBox grpbxPBS;
        protected Button btnOk;
        protected Button btnCancel;
        protected CheckBox chkbxOverRuns;
        protected CheckBox chkbxEvenRuns;
        protected CheckBox chkbxUnderRuns;
        protected TreeListEx tlstExPBS;
        protected ImageList imagesWBS;
        private PersistentRepository persistentRepository;
        private System.ComponentModel.IContainer components;
        protected RepositoryItemTextEdit repositoryItemReadOnly;
        protected Button btnTogglePBS;
        protected CheckBox chkbxOverwriteLocked;
        private Label lbl;
        private Label lblCurrentPrice;
        private Label lblDifference;
        protected Label lblCurrentPriceData;
        protected Label lblDifferenceData;
        protected Label lblAutoPriceTargetData;
        private Label label1;
        protected GroupBox grpbxCalculate;
        protected GroupBox grpbxSpread;
        protected RadioButton rdobtnUnitPriceWeights;
        protected RadioButton rdobtnCostWeights;
        protected CheckBox chkbxQuote;
        protected GroupBox grpbxResult;
        protected RepositoryItemCheckEdit repositoryItemCheckBox;

        public AutoPriceCustomForm()
        {
            InitializeComponent();
            Init();
        }

        void Init()
        {
            this.repositoryItemReadOnly = new RepositoryItemTextEdit();
            persistentRepository.Items.Add(this.repositoryItemReadOnly);

            this.repositoryItemCheckBox = new RepositoryItemCheckEdit();
            persistentRepository.Items.Add(this.repositoryItemCheckBox);

            this.repositoryItemReadOnly.Name = "repositoryItemReadOnly";
            this.repositoryItemReadOnly.AllowFocused = false;
            this.repositoryItemReadOnly.AutoHeight = false;
            this.repositoryItemReadOnly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemReadOnly.ReadOnly = false;

            this.repositoryItemCheckBox.Name = "repositoryItemCheckBox";
            this.repositoryItemCheckBox.AutoHeight = false;
            this.repositoryItemCheckBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            PBSForm.AddPbsImages(imagesWBS);
        }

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoPriceCustomForm));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpbxResult = new System.Windows.Forms.GroupBox();
            this.lbl = new System.Windows.Forms.Label();
            this.lblCurrentPrice = new System.Windows.Forms.Label();
            this.lblDifference = new System.Windows.Forms.Label();
            this.lblAutoPriceTargetData = new System.Windows.Forms.Label();
            this.lblDifferenceData = new System.Windows.Forms.Label();
            this.lblCurrentPriceData = new System.Windows.Forms.Label();
            this.grpbxSpread = new System.Windows.Forms.GroupBox();
            this.rdobtnUnitPriceWeights = new System.Windows.Forms.RadioButton();
            this.rdobtnCostWeights = new System.Windows.Forms.RadioButton();
            this.chkbxQuote = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTogglePBS = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpbxCalculate = new System.Windows.Forms.GroupBox();
            this.chkbxOverwriteLocked = new System.Windows.Forms.CheckBox();
            this.chkbxUnderRuns = new System.Windows.Forms.CheckBox();
            this.chkbxEvenRuns = new System.Windows.Forms.CheckBox();
            this.chkbxOverRuns = new System.Windows.Forms.CheckBox();
            this.grpbxPBS = new System.Windows.Forms.GroupBox();
            this.tlstExPBS = new TalvoNix.UserInterface.TreeListEx();
            this.imagesWBS = new System.Windows.Forms.ImageList(this.components);
            this.persistentRepository = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.pnlMain.SuspendLayout();
            this.grpbxResult.SuspendLayout();
            this.grpbxSpread.SuspendLayout();
            this.grpbxCalculate.SuspendLayout();
            this.grpbxPBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlstExPBS)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpbxResult);
            this.pnlMain.Controls.Add(this.grpbxSpread);
            this.pnlMain.Controls.Add(this.btnTogglePBS);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.grpbxCalculate);
            this.pnlMain.Controls.Add(this.grpbxPBS);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // grpbxResult
            // 
            resources.ApplyResources(this.grpbxResult, "grpbxResult");
            this.grpbxResult.Controls.Add(this.lbl);
            this.grpbxResult.Controls.Add(this.lblCurrentPrice);
            this.grpbxResult.Controls.Add(this.lblDifference);
            this.grpbxResult.Controls.Add(this.lblAutoPriceTargetData);
            this.grpbxResult.Controls.Add(this.lblDifferenceData);
            this.grpbxResult.Controls.Add(this.lblCurrentPriceData);
            this.grpbxResult.Name = "grpbxResult";
            this.grpbxResult.TabStop = false;
            // 
            // lbl
            // 
            resources.ApplyResources(this.lbl, "lbl");
            this.lbl.Name = "lbl";
            // 
            // lblCurrentPrice
            // 
            resources.ApplyResources(this.lblCurrentPrice, "lblCurrentPrice");
            this.lblCurrentPrice.Name = "lblCurrentPrice";
            // 
            // lblDifference
            // 
            resources.ApplyResources(this.lblDifference, "lblDifference");
            this.lblDifference.Name = "lblDifference";
            // 
            // lblAutoPriceTargetData
            // 
            resources.ApplyResources(this.lblAutoPriceTargetData, "lblAutoPriceTargetData");
            this.lblAutoPriceTargetData.Name = "lblAutoPriceTargetData";
            // 
            // lblDifferenceData
            // 
            resources.ApplyResources(this.lblDifferenceData, "lblDifferenceData");
            this.lblDifferenceData.Name = "lblDifferenceData";
            // 
            // lblCurrentPriceData
            // 
            resources.ApplyResources(this.lblCurrentPriceData, "lblCurrentPriceData");
            this.lblCurrentPriceData.Name = "lblCurrentPriceData";
            // 
            // grpbxSpread
            // 
            resources.ApplyResources(this.grpbxSpread, "grpbxSpread");
            this.grpbxSpread.Controls.Add(this.rdobtnUnitPriceWeights);
            this.grpbxSpread.Controls.Add(this.rdobtnCostWeights);
            this.grpbxSpread.Controls.Add(this.chkbxQuote);
            this.grpbxSpread.Controls.Add(this.label1);
            this.grpbxSpread.Name = "grpbxSpread";
            this.grpbxSpread.TabStop = false;
            // 
            // rdobtnUnitPriceWeights
            // 
            resources.ApplyResources(this.rdobtnUnitPriceWeights, "rdobtnUnitPriceWeights");
            this.rdobtnUnitPriceWeights.Name = "rdobtnUnitPriceWeights";
            // 
            // rdobtnCostWeights
            // 
            resources.ApplyResources(this.rdobtnCostWeights, "rdobtnCostWeights");
            this.rdobtnCostWeights.Name = "rdobtnCostWeights";
            // 
            // chkbxQuote
            // 
            resources.ApplyResources(this.chkbxQuote, "chkbxQuote");
            this.chkbxQuote.Name = "chkbxQuote";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnTogglePBS
            // 
            resources.ApplyResources(this.btnTogglePBS, "btnTogglePBS");
            this.btnTogglePBS.Name = "btnTogglePBS";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // grpbxCalculate
            // 
            resources.ApplyResources(this.grpbxCalculate, "grpbxCalculate");
            this.grpbxCalculate.Controls.Add(this.chkbxOverwriteLocked);
            this.grpbxCalculate.Controls.Add(this.chkbxUnderRuns);
            this.grpbxCalculate.Controls.Add(this.chkbxEvenRuns);
            this.grpbxCalculate.Controls.Add(this.chkbxOverRuns);
            this.grpbxCalculate.Name = "grpbxCalculate";
            this.grpbxCalculate.TabStop = false;
            // 
            // chkbxOverwriteLocked
            // 
            resources.ApplyResources(this.chkbxOverwriteLocked, "chkbxOverwriteLocked");
            this.chkbxOverwriteLocked.Name = "chkbxOverwriteLocked";
            // 
            // chkbxUnderRuns
            // 
            resources.ApplyResources(this.chkbxUnderRuns, "chkbxUnderRuns");
            this.chkbxUnderRuns.Name = "chkbxUnderRuns";
            // 
            // chkbxEvenRuns
            // 
            resources.ApplyResources(this.chkbxEvenRuns, "chkbxEvenRuns");
            this.chkbxEvenRuns.Name = "chkbxEvenRuns";
            // 
            // chkbxOverRuns
            // 
            resources.ApplyResources(this.chkbxOverRuns, "chkbxOverRuns");
            this.chkbxOverRuns.Name = "chkbxOverRuns";
            // 
            // grpbxPBS
            // 
            resources.ApplyResources(this.grpbxPBS, "grpbxPBS");
            this.grpbxPBS.Controls.Add(this.tlstExPBS);
            this.grpbxPBS.Name = "grpbxPBS";
            this.grpbxPBS.TabStop = false;
            // 
            // tlstExPBS
            // 
            resources.ApplyResources(this.tlstExPBS, "tlstExPBS");
            this.tlstExPBS.ExpandedNodeKeys = ((System.Collections.ArrayList)(resources.GetObject("tlstExPBS.ExpandedNodeKeys")));
            this.tlstExPBS.Name = "tlstExPBS";
            this.tlstExPBS.OptionsMenu.EnableFooterMenu = false;
            this.tlstExPBS.OptionsNavigation.AutoMoveRowFocus = true;
            this.tlstExPBS.OptionsView.AutoWidth = false;
            this.tlstExPBS.OptionsView.ShowIndicator = false;
            // 
            // imagesWBS
            // 
            this.imagesWBS.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imagesWBS, "imagesWBS");
            this.imagesWBS.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // AutoPriceCustomForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlMain);
            this.Name = "AutoPriceCustomForm";
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            this.grpbxResult.ResumeLayout(false);
            this.grpbxSpread.ResumeLayout(false);
            this.grpbxCalculate.ResumeLayout(false);
            this.grpbxPBS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlstExPBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
