namespace TalvoNix.UserInterface {
    partial class QuoteSpecialTermsControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteSpecialTermsControl));
            this.tlpSpecialTerms = new System.Windows.Forms.TableLayoutPanel();
            this.panelScopeItems = new System.Windows.Forms.Panel();
            this.rbQuoteConditionsEven = new System.Windows.Forms.RadioButton();
            this.chkIncludeQuoteConditionsInComparableTotal = new System.Windows.Forms.CheckBox();
            this.lblDistributeQuoteConditions = new System.Windows.Forms.Label();
            this.txtSellerTC = new TalvoNix.UserInterface.TextBoxEx();
            this.chkSellerAgreesWithException = new System.Windows.Forms.CheckBox();
            this.rbQuoteConditionsWeighted = new System.Windows.Forms.RadioButton();
            this.lblFixedCost = new System.Windows.Forms.Label();
            this.txtFixedCost = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBuyerTC = new TalvoNix.UserInterface.TextBoxEx();
            this.lblBuyerSpecialTermsConditions = new System.Windows.Forms.Label();
            this.tlpSpecialTerms.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpSpecialTerms
            // 
            resources.ApplyResources(this.tlpSpecialTerms, "tlpSpecialTerms");
            this.tlpSpecialTerms.Controls.Add(this.panelScopeItems, 0, 8);
            this.tlpSpecialTerms.Controls.Add(this.rbQuoteConditionsEven, 1, 6);
            this.tlpSpecialTerms.Controls.Add(this.chkIncludeQuoteConditionsInComparableTotal, 0, 7);
            this.tlpSpecialTerms.Controls.Add(this.lblDistributeQuoteConditions, 0, 6);
            this.tlpSpecialTerms.Controls.Add(this.txtSellerTC, 0, 4);
            this.tlpSpecialTerms.Controls.Add(this.chkSellerAgreesWithException, 0, 3);
            this.tlpSpecialTerms.Controls.Add(this.rbQuoteConditionsWeighted, 2, 6);
            this.tlpSpecialTerms.Controls.Add(this.lblFixedCost, 0, 5);
            this.tlpSpecialTerms.Controls.Add(this.txtFixedCost, 1, 5);
            this.tlpSpecialTerms.Controls.Add(this.txtBuyerTC, 0, 2);
            this.tlpSpecialTerms.Controls.Add(this.lblBuyerSpecialTermsConditions, 0, 1);
            this.tlpSpecialTerms.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSpecialTerms.Name = "tlpSpecialTerms";
            // 
            // panelScopeItems
            // 
            resources.ApplyResources(this.panelScopeItems, "panelScopeItems");
            this.tlpSpecialTerms.SetColumnSpan(this.panelScopeItems, 6);
            this.panelScopeItems.Name = "panelScopeItems";
            // 
            // rbQuoteConditionsEven
            // 
            resources.ApplyResources(this.rbQuoteConditionsEven, "rbQuoteConditionsEven");
            this.rbQuoteConditionsEven.Name = "rbQuoteConditionsEven";
            // 
            // chkIncludeQuoteConditionsInComparableTotal
            // 
            resources.ApplyResources(this.chkIncludeQuoteConditionsInComparableTotal, "chkIncludeQuoteConditionsInComparableTotal");
            this.tlpSpecialTerms.SetColumnSpan(this.chkIncludeQuoteConditionsInComparableTotal, 5);
            this.chkIncludeQuoteConditionsInComparableTotal.Name = "chkIncludeQuoteConditionsInComparableTotal";
            // 
            // lblDistributeQuoteConditions
            // 
            resources.ApplyResources(this.lblDistributeQuoteConditions, "lblDistributeQuoteConditions");
            this.lblDistributeQuoteConditions.Name = "lblDistributeQuoteConditions";
            // 
            // txtSellerTC
            // 
            this.txtSellerTC.AcceptsReturn = true;
            this.txtSellerTC.AcceptsTab = true;
            this.tlpSpecialTerms.SetColumnSpan(this.txtSellerTC, 6);
            this.txtSellerTC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtSellerTC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtSellerTC.CustomImage = null;
            resources.ApplyResources(this.txtSellerTC, "txtSellerTC");
            this.txtSellerTC.Name = "txtSellerTC";
            // 
            // chkSellerAgreesWithException
            // 
            resources.ApplyResources(this.chkSellerAgreesWithException, "chkSellerAgreesWithException");
            this.chkSellerAgreesWithException.Checked = true;
            this.chkSellerAgreesWithException.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tlpSpecialTerms.SetColumnSpan(this.chkSellerAgreesWithException, 6);
            this.chkSellerAgreesWithException.Name = "chkSellerAgreesWithException";
            this.chkSellerAgreesWithException.UseVisualStyleBackColor = true;
            // 
            // rbQuoteConditionsWeighted
            // 
            resources.ApplyResources(this.rbQuoteConditionsWeighted, "rbQuoteConditionsWeighted");
            this.tlpSpecialTerms.SetColumnSpan(this.rbQuoteConditionsWeighted, 2);
            this.rbQuoteConditionsWeighted.Name = "rbQuoteConditionsWeighted";
            // 
            // lblFixedCost
            // 
            resources.ApplyResources(this.lblFixedCost, "lblFixedCost");
            this.lblFixedCost.Name = "lblFixedCost";
            // 
            // txtFixedCost
            // 
            this.tlpSpecialTerms.SetColumnSpan(this.txtFixedCost, 2);
            this.txtFixedCost.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFixedCost.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFixedCost.CustomImage = null;
            resources.ApplyResources(this.txtFixedCost, "txtFixedCost");
            this.txtFixedCost.Name = "txtFixedCost";
            // 
            // txtBuyerTC
            // 
            this.txtBuyerTC.AcceptsReturn = true;
            this.txtBuyerTC.AcceptsTab = true;
            this.tlpSpecialTerms.SetColumnSpan(this.txtBuyerTC, 6);
            this.txtBuyerTC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBuyerTC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBuyerTC.CustomImage = null;
            resources.ApplyResources(this.txtBuyerTC, "txtBuyerTC");
            this.txtBuyerTC.Name = "txtBuyerTC";
            // 
            // lblBuyerSpecialTermsConditions
            // 
            this.tlpSpecialTerms.SetColumnSpan(this.lblBuyerSpecialTermsConditions, 6);
            resources.ApplyResources(this.lblBuyerSpecialTermsConditions, "lblBuyerSpecialTermsConditions");
            this.lblBuyerSpecialTermsConditions.Name = "lblBuyerSpecialTermsConditions";
            // 
            // QuoteSpecialTermsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpSpecialTerms);
            this.Name = "QuoteSpecialTermsControl";
            this.tlpSpecialTerms.ResumeLayout(false);
            this.tlpSpecialTerms.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpSpecialTerms;
        protected System.Windows.Forms.Label lblDistributeQuoteConditions;
        protected System.Windows.Forms.RadioButton rbQuoteConditionsEven;
        public System.Windows.Forms.RadioButton rbQuoteConditionsWeighted;
        public TextBoxEx txtSellerTC;
        protected System.Windows.Forms.Label lblFixedCost;
        public TextBoxEx txtFixedCost;
        public System.Windows.Forms.CheckBox chkIncludeQuoteConditionsInComparableTotal;
        public System.Windows.Forms.Panel panelScopeItems;
        public TextBoxEx txtBuyerTC;
        public System.Windows.Forms.CheckBox chkSellerAgreesWithException;
        private System.Windows.Forms.Label lblBuyerSpecialTermsConditions;
    }
}
