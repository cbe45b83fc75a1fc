/*
 * Defines a fixed, always-on-top dialog that asks three keep-original-or-adjust questions, about
 * quantity, pay rules and default properties, plus a never-ask checkbox. Each keep-original option
 * starts checked. The controls are protected or public so other code can read the answers, since
 * nothing in this class reads them. Closing through OK or Cancel sets the matching DialogResult.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class CostItemCopyInformationForm : HDBaseForm
    {
        protected GroupBox gbPayRules;
        public Button btnOK;
        protected GroupBox gbQuantity;
        protected RadioButton rbPayRulesAdjust;
        protected RadioButton rbPayRulesKeepOriginal;
        protected RadioButton rbQuantityKeepOriginal;
        protected RadioButton rbQuantityAdjust;
        public Button btnCancel;
        protected Label lblMainText;
        protected Label lblQuantityQuestion;
        protected Label lblPayRulesQuestion;

        protected PanelEx pnlDefaultPropertiesQuestion;
        protected GroupBox gbDefaultProperties;
        protected Label lblDefaultPropertiesQuestion;
        protected RadioButton rbDefaultPropertiesKeepOriginal;
        protected RadioButton rbDefaultPropertiesAdjust;

        protected PanelEx pnlQuantityQuestion;
		protected PanelEx pnlPayRulesQuestion;
        protected CheckBox cbNeverAsk;
        private TableLayoutPanel tlpForm;
        private System.ComponentModel.IContainer components;

        public CostItemCopyInformationForm()
        {
            InitializeComponent();

            // Index 0 puts the layout table at the top of the z-order, above any other control on
            // the form.
            this.Controls.SetChildIndex(this.tlpForm, 0);

            // Focus starts on Cancel rather than OK.
            btnCancel.Select();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemCopyInformationForm));
            this.lblMainText = new System.Windows.Forms.Label();
            this.gbQuantity = new System.Windows.Forms.GroupBox();
            this.rbQuantityAdjust = new System.Windows.Forms.RadioButton();
            this.rbQuantityKeepOriginal = new System.Windows.Forms.RadioButton();
            this.gbPayRules = new System.Windows.Forms.GroupBox();
            this.rbPayRulesKeepOriginal = new System.Windows.Forms.RadioButton();
            this.rbPayRulesAdjust = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblQuantityQuestion = new System.Windows.Forms.Label();
            this.lblPayRulesQuestion = new System.Windows.Forms.Label();
            this.lblDefaultPropertiesQuestion = new System.Windows.Forms.Label();
            this.gbDefaultProperties = new System.Windows.Forms.GroupBox();
            this.rbDefaultPropertiesAdjust = new System.Windows.Forms.RadioButton();
            this.rbDefaultPropertiesKeepOriginal = new System.Windows.Forms.RadioButton();
            this.cbNeverAsk = new System.Windows.Forms.CheckBox();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.pnlQuantityQuestion = new PanelEx();
            this.pnlPayRulesQuestion = new PanelEx();
            this.pnlDefaultPropertiesQuestion = new PanelEx();
            this.gbQuantity.SuspendLayout();
            this.gbPayRules.SuspendLayout();
            this.gbDefaultProperties.SuspendLayout();
            this.tlpForm.SuspendLayout();
            this.pnlQuantityQuestion.SuspendLayout();
            this.pnlPayRulesQuestion.SuspendLayout();
            this.pnlDefaultPropertiesQuestion.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMainText
            // 
            resources.ApplyResources(this.lblMainText, "lblMainText");
            this.tlpForm.SetColumnSpan(this.lblMainText, 3);
            this.lblMainText.Name = "lblMainText";
            // 
            // gbQuantity
            // 
            resources.ApplyResources(this.gbQuantity, "gbQuantity");
            this.gbQuantity.Controls.Add(this.rbQuantityAdjust);
            this.gbQuantity.Controls.Add(this.rbQuantityKeepOriginal);
            this.gbQuantity.Name = "gbQuantity";
            this.gbQuantity.TabStop = false;
            // 
            // rbQuantityAdjust
            // 
            resources.ApplyResources(this.rbQuantityAdjust, "rbQuantityAdjust");
            this.rbQuantityAdjust.Name = "rbQuantityAdjust";
            // 
            // rbQuantityKeepOriginal
            // 
            resources.ApplyResources(this.rbQuantityKeepOriginal, "rbQuantityKeepOriginal");
            this.rbQuantityKeepOriginal.Checked = true;
            this.rbQuantityKeepOriginal.Name = "rbQuantityKeepOriginal";
            this.rbQuantityKeepOriginal.TabStop = true;
            // 
            // gbPayRules
            // 
            resources.ApplyResources(this.gbPayRules, "gbPayRules");
            this.gbPayRules.Controls.Add(this.rbPayRulesKeepOriginal);
            this.gbPayRules.Controls.Add(this.rbPayRulesAdjust);
            this.gbPayRules.Name = "gbPayRules";
            this.gbPayRules.TabStop = false;
            // 
            // rbPayRulesKeepOriginal
            // 
            resources.ApplyResources(this.rbPayRulesKeepOriginal, "rbPayRulesKeepOriginal");
            this.rbPayRulesKeepOriginal.Checked = true;
            this.rbPayRulesKeepOriginal.Name = "rbPayRulesKeepOriginal";
            this.rbPayRulesKeepOriginal.TabStop = true;
            // 
            // rbPayRulesAdjust
            // 
            resources.ApplyResources(this.rbPayRulesAdjust, "rbPayRulesAdjust");
            this.rbPayRulesAdjust.Name = "rbPayRulesAdjust";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // lblQuantityQuestion
            // 
            resources.ApplyResources(this.lblQuantityQuestion, "lblQuantityQuestion");
            this.lblQuantityQuestion.Name = "lblQuantityQuestion";
            // 
            // lblPayRulesQuestion
            // 
            resources.ApplyResources(this.lblPayRulesQuestion, "lblPayRulesQuestion");
            this.lblPayRulesQuestion.Name = "lblPayRulesQuestion";
            // 
            // lblDefaultPropertiesQuestion
            // 
            resources.ApplyResources(this.lblDefaultPropertiesQuestion, "lblDefaultPropertiesQuestion");
            this.lblDefaultPropertiesQuestion.Name = "lblDefaultPropertiesQuestion";
            // 
            // gbDefaultProperties
            // 
            resources.ApplyResources(this.gbDefaultProperties, "gbDefaultProperties");
            this.gbDefaultProperties.Controls.Add(this.rbDefaultPropertiesAdjust);
            this.gbDefaultProperties.Controls.Add(this.rbDefaultPropertiesKeepOriginal);
            this.gbDefaultProperties.Name = "gbDefaultProperties";
            this.gbDefaultProperties.TabStop = false;
            // 
            // rbDefaultPropertiesAdjust
            // 
            resources.ApplyResources(this.rbDefaultPropertiesAdjust, "rbDefaultPropertiesAdjust");
            this.rbDefaultPropertiesAdjust.Name = "rbDefaultPropertiesAdjust";
            // 
            // rbDefaultPropertiesKeepOriginal
            // 
            this.rbDefaultPropertiesKeepOriginal.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.rbDefaultPropertiesKeepOriginal, "rbDefaultPropertiesKeepOriginal");
            this.rbDefaultPropertiesKeepOriginal.Checked = true;
            this.rbDefaultPropertiesKeepOriginal.Name = "rbDefaultPropertiesKeepOriginal";
            this.rbDefaultPropertiesKeepOriginal.TabStop = true;
            this.rbDefaultPropertiesKeepOriginal.UseVisualStyleBackColor = false;
            // 
            // cbNeverAsk
            // 
            resources.ApplyResources(this.cbNeverAsk, "cbNeverAsk");
            this.cbNeverAsk.Name = "cbNeverAsk";
            this.cbNeverAsk.UseVisualStyleBackColor = false;
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.lblMainText, 0, 0);
            this.tlpForm.Controls.Add(this.pnlQuantityQuestion, 0, 1);
            this.tlpForm.Controls.Add(this.pnlPayRulesQuestion, 0, 2);
            this.tlpForm.Controls.Add(this.pnlDefaultPropertiesQuestion, 0, 3);
            this.tlpForm.Controls.Add(this.cbNeverAsk, 0, 4);
            this.tlpForm.Controls.Add(this.btnCancel, 2, 5);
            this.tlpForm.Controls.Add(this.btnOK, 1, 5);
            this.tlpForm.Name = "tlpForm";
            // 
            // pnlQuantityQuestion
            // 
            this.pnlQuantityQuestion.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.tlpForm.SetColumnSpan(this.pnlQuantityQuestion, 3);
            this.pnlQuantityQuestion.Controls.Add(this.lblQuantityQuestion);
            this.pnlQuantityQuestion.Controls.Add(this.gbQuantity);
            resources.ApplyResources(this.pnlQuantityQuestion, "pnlQuantityQuestion");
            this.pnlQuantityQuestion.Name = "pnlQuantityQuestion";
            // 
            // pnlPayRulesQuestion
            // 
            this.pnlPayRulesQuestion.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.tlpForm.SetColumnSpan(this.pnlPayRulesQuestion, 3);
            this.pnlPayRulesQuestion.Controls.Add(this.lblPayRulesQuestion);
            this.pnlPayRulesQuestion.Controls.Add(this.gbPayRules);
            resources.ApplyResources(this.pnlPayRulesQuestion, "pnlPayRulesQuestion");
            this.pnlPayRulesQuestion.Name = "pnlPayRulesQuestion";
            // 
            // pnlDefaultPropertiesQuestion
            // 
            this.pnlDefaultPropertiesQuestion.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.tlpForm.SetColumnSpan(this.pnlDefaultPropertiesQuestion, 3);
            this.pnlDefaultPropertiesQuestion.Controls.Add(this.lblDefaultPropertiesQuestion);
            this.pnlDefaultPropertiesQuestion.Controls.Add(this.gbDefaultProperties);
            resources.ApplyResources(this.pnlDefaultPropertiesQuestion, "pnlDefaultPropertiesQuestion");
            this.pnlDefaultPropertiesQuestion.Name = "pnlDefaultPropertiesQuestion";
            // 
            // CostItemCopyInformationForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tlpForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CostItemCopyInformationForm";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.tlpForm, 0);
            this.gbQuantity.ResumeLayout(false);
            this.gbQuantity.PerformLayout();
            this.gbPayRules.ResumeLayout(false);
            this.gbPayRules.PerformLayout();
            this.gbDefaultProperties.ResumeLayout(false);
            this.gbDefaultProperties.PerformLayout();
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.pnlQuantityQuestion.ResumeLayout(false);
            this.pnlQuantityQuestion.PerformLayout();
            this.pnlPayRulesQuestion.ResumeLayout(false);
            this.pnlPayRulesQuestion.PerformLayout();
            this.pnlDefaultPropertiesQuestion.ResumeLayout(false);
            this.pnlDefaultPropertiesQuestion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
