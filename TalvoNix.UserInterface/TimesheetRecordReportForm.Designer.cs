namespace TalvoNix.UserInterface
{
    partial class TimesheetRecordReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetRecordReportForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rbPortrait = new System.Windows.Forms.RadioButton();
            this.rbLandscape = new System.Windows.Forms.RadioButton();
            this.cbNotes = new System.Windows.Forms.CheckBox();
            this.cbTags = new System.Windows.Forms.CheckBox();
            this.cbDetails = new System.Windows.Forms.CheckBox();
            this.cbExpenses = new System.Windows.Forms.CheckBox();
            this.cbStatusNotes = new System.Windows.Forms.CheckBox();
            this.cbExcludeBlank = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbTrackingItemQuantity = new System.Windows.Forms.CheckBox();
            this.cbTrackingItemCostPlannedTotal = new System.Windows.Forms.CheckBox();
            this.cbTrackingItemCostActualTotal = new System.Windows.Forms.CheckBox();
            this.cbTrackingItemCostBillingTotal = new System.Windows.Forms.CheckBox();
            this.cbTrackingItemCostPlannedUnit = new System.Windows.Forms.CheckBox();
            this.cbTrackingItemNotes = new System.Windows.Forms.CheckBox();
            this.cbTrackingItemCostActualUnit = new System.Windows.Forms.CheckBox();
            this.cbTrackingItemCostBillingUnit = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbGrandTotals = new System.Windows.Forms.CheckBox();
            this.cbIncludeSignatureBlock = new System.Windows.Forms.CheckBox();
            this.grpExpenseOptions = new System.Windows.Forms.GroupBox();
            this.cbExpenseCostActualTotal = new System.Windows.Forms.CheckBox();
            this.cbExpenseCostBillingTotal = new System.Windows.Forms.CheckBox();
            this.cbExpenseCostActualUnit = new System.Windows.Forms.CheckBox();
            this.cbExpenseCostBillingUnit = new System.Windows.Forms.CheckBox();
            this.cbExpenseTags = new System.Windows.Forms.CheckBox();
            this.cbExpenseNotes = new System.Windows.Forms.CheckBox();
            this.cbSeller = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbDetailAddOnCost = new System.Windows.Forms.CheckBox();
            this.cbDetailCostActual = new System.Windows.Forms.CheckBox();
            this.cbDetailCostBilling = new System.Windows.Forms.CheckBox();
            this.cbDetailTags = new System.Windows.Forms.CheckBox();
            this.cbDetailNotes = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbTimesheetCostBilling = new System.Windows.Forms.CheckBox();
            this.cbTimesheetCostActual = new System.Windows.Forms.CheckBox();
            this.cbTimesheetCostPlanned = new System.Windows.Forms.CheckBox();
            this.nudEmptyDetails = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDataEntry = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbExcludeCost = new System.Windows.Forms.CheckBox();
            this.cbExcludeEmptyExpenses = new System.Windows.Forms.CheckBox();
            this.cbExcludeEmptyDetails = new System.Windows.Forms.CheckBox();
            this.nudEmptyTrackingItems = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.grpExpenseOptions.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEmptyDetails)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEmptyTrackingItems)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // rbPortrait
            // 
            resources.ApplyResources(this.rbPortrait, "rbPortrait");
            this.rbPortrait.Checked = true;
            this.rbPortrait.Name = "rbPortrait";
            this.rbPortrait.TabStop = true;
            this.rbPortrait.UseVisualStyleBackColor = false;
            // 
            // rbLandscape
            // 
            resources.ApplyResources(this.rbLandscape, "rbLandscape");
            this.rbLandscape.Name = "rbLandscape";
            this.rbLandscape.TabStop = true;
            this.rbLandscape.UseVisualStyleBackColor = false;
            // 
            // cbNotes
            // 
            resources.ApplyResources(this.cbNotes, "cbNotes");
            this.cbNotes.Checked = true;
            this.cbNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNotes.Name = "cbNotes";
            this.cbNotes.UseVisualStyleBackColor = false;
            // 
            // cbTags
            // 
            resources.ApplyResources(this.cbTags, "cbTags");
            this.cbTags.Checked = true;
            this.cbTags.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTags.Name = "cbTags";
            this.cbTags.UseVisualStyleBackColor = false;
            // 
            // cbDetails
            // 
            resources.ApplyResources(this.cbDetails, "cbDetails");
            this.cbDetails.Checked = true;
            this.cbDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDetails.Name = "cbDetails";
            this.cbDetails.UseVisualStyleBackColor = false;
            this.cbDetails.CheckedChanged += new System.EventHandler(this.cbDetails_CheckedChanged);
            // 
            // cbExpenses
            // 
            resources.ApplyResources(this.cbExpenses, "cbExpenses");
            this.cbExpenses.Checked = true;
            this.cbExpenses.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExpenses.Name = "cbExpenses";
            this.cbExpenses.UseVisualStyleBackColor = false;
            this.cbExpenses.CheckedChanged += new System.EventHandler(this.cbExpenses_CheckedChanged);
            // 
            // cbStatusNotes
            // 
            resources.ApplyResources(this.cbStatusNotes, "cbStatusNotes");
            this.cbStatusNotes.Checked = true;
            this.cbStatusNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStatusNotes.Name = "cbStatusNotes";
            this.cbStatusNotes.UseVisualStyleBackColor = false;
            // 
            // cbExcludeBlank
            // 
            resources.ApplyResources(this.cbExcludeBlank, "cbExcludeBlank");
            this.cbExcludeBlank.Name = "cbExcludeBlank";
            this.cbExcludeBlank.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbPortrait);
            this.groupBox1.Controls.Add(this.rbLandscape);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.grpExpenseOptions);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbTrackingItemQuantity);
            this.groupBox6.Controls.Add(this.cbTrackingItemCostPlannedTotal);
            this.groupBox6.Controls.Add(this.cbTrackingItemCostActualTotal);
            this.groupBox6.Controls.Add(this.cbTrackingItemCostBillingTotal);
            this.groupBox6.Controls.Add(this.cbTrackingItemCostPlannedUnit);
            this.groupBox6.Controls.Add(this.cbTrackingItemNotes);
            this.groupBox6.Controls.Add(this.cbTrackingItemCostActualUnit);
            this.groupBox6.Controls.Add(this.cbTrackingItemCostBillingUnit);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cbTrackingItemQuantity
            // 
            resources.ApplyResources(this.cbTrackingItemQuantity, "cbTrackingItemQuantity");
            this.cbTrackingItemQuantity.Checked = true;
            this.cbTrackingItemQuantity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTrackingItemQuantity.Name = "cbTrackingItemQuantity";
            this.cbTrackingItemQuantity.UseVisualStyleBackColor = false;
            // 
            // cbTrackingItemCostPlannedTotal
            // 
            resources.ApplyResources(this.cbTrackingItemCostPlannedTotal, "cbTrackingItemCostPlannedTotal");
            this.cbTrackingItemCostPlannedTotal.Checked = true;
            this.cbTrackingItemCostPlannedTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTrackingItemCostPlannedTotal.Name = "cbTrackingItemCostPlannedTotal";
            this.cbTrackingItemCostPlannedTotal.UseVisualStyleBackColor = false;
            // 
            // cbTrackingItemCostActualTotal
            // 
            resources.ApplyResources(this.cbTrackingItemCostActualTotal, "cbTrackingItemCostActualTotal");
            this.cbTrackingItemCostActualTotal.Checked = true;
            this.cbTrackingItemCostActualTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTrackingItemCostActualTotal.Name = "cbTrackingItemCostActualTotal";
            this.cbTrackingItemCostActualTotal.UseVisualStyleBackColor = false;
            // 
            // cbTrackingItemCostBillingTotal
            // 
            resources.ApplyResources(this.cbTrackingItemCostBillingTotal, "cbTrackingItemCostBillingTotal");
            this.cbTrackingItemCostBillingTotal.Name = "cbTrackingItemCostBillingTotal";
            this.cbTrackingItemCostBillingTotal.UseVisualStyleBackColor = false;
            // 
            // cbTrackingItemCostPlannedUnit
            // 
            resources.ApplyResources(this.cbTrackingItemCostPlannedUnit, "cbTrackingItemCostPlannedUnit");
            this.cbTrackingItemCostPlannedUnit.Checked = true;
            this.cbTrackingItemCostPlannedUnit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTrackingItemCostPlannedUnit.Name = "cbTrackingItemCostPlannedUnit";
            this.cbTrackingItemCostPlannedUnit.UseVisualStyleBackColor = false;
            // 
            // cbTrackingItemNotes
            // 
            resources.ApplyResources(this.cbTrackingItemNotes, "cbTrackingItemNotes");
            this.cbTrackingItemNotes.Checked = true;
            this.cbTrackingItemNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTrackingItemNotes.Name = "cbTrackingItemNotes";
            this.cbTrackingItemNotes.UseVisualStyleBackColor = false;
            // 
            // cbTrackingItemCostActualUnit
            // 
            resources.ApplyResources(this.cbTrackingItemCostActualUnit, "cbTrackingItemCostActualUnit");
            this.cbTrackingItemCostActualUnit.Checked = true;
            this.cbTrackingItemCostActualUnit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTrackingItemCostActualUnit.Name = "cbTrackingItemCostActualUnit";
            this.cbTrackingItemCostActualUnit.UseVisualStyleBackColor = false;
            // 
            // cbTrackingItemCostBillingUnit
            // 
            resources.ApplyResources(this.cbTrackingItemCostBillingUnit, "cbTrackingItemCostBillingUnit");
            this.cbTrackingItemCostBillingUnit.Name = "cbTrackingItemCostBillingUnit";
            this.cbTrackingItemCostBillingUnit.UseVisualStyleBackColor = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbGrandTotals);
            this.groupBox7.Controls.Add(this.cbIncludeSignatureBlock);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cbGrandTotals
            // 
            resources.ApplyResources(this.cbGrandTotals, "cbGrandTotals");
            this.cbGrandTotals.Checked = true;
            this.cbGrandTotals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrandTotals.Name = "cbGrandTotals";
            this.cbGrandTotals.UseVisualStyleBackColor = false;
            // 
            // cbIncludeSignatureBlock
            // 
            resources.ApplyResources(this.cbIncludeSignatureBlock, "cbIncludeSignatureBlock");
            this.cbIncludeSignatureBlock.Checked = true;
            this.cbIncludeSignatureBlock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIncludeSignatureBlock.Name = "cbIncludeSignatureBlock";
            this.cbIncludeSignatureBlock.UseVisualStyleBackColor = false;
            // 
            // grpExpenseOptions
            // 
            this.grpExpenseOptions.Controls.Add(this.cbExpenseCostActualTotal);
            this.grpExpenseOptions.Controls.Add(this.cbExpenseCostBillingTotal);
            this.grpExpenseOptions.Controls.Add(this.cbExpenseCostActualUnit);
            this.grpExpenseOptions.Controls.Add(this.cbExpenseCostBillingUnit);
            this.grpExpenseOptions.Controls.Add(this.cbExpenseTags);
            this.grpExpenseOptions.Controls.Add(this.cbExpenses);
            this.grpExpenseOptions.Controls.Add(this.cbExpenseNotes);
            this.grpExpenseOptions.Controls.Add(this.cbSeller);
            resources.ApplyResources(this.grpExpenseOptions, "grpExpenseOptions");
            this.grpExpenseOptions.Name = "grpExpenseOptions";
            this.grpExpenseOptions.TabStop = false;
            // 
            // cbExpenseCostActualTotal
            // 
            resources.ApplyResources(this.cbExpenseCostActualTotal, "cbExpenseCostActualTotal");
            this.cbExpenseCostActualTotal.Checked = true;
            this.cbExpenseCostActualTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExpenseCostActualTotal.Name = "cbExpenseCostActualTotal";
            this.cbExpenseCostActualTotal.UseVisualStyleBackColor = false;
            // 
            // cbExpenseCostBillingTotal
            // 
            resources.ApplyResources(this.cbExpenseCostBillingTotal, "cbExpenseCostBillingTotal");
            this.cbExpenseCostBillingTotal.Name = "cbExpenseCostBillingTotal";
            this.cbExpenseCostBillingTotal.UseVisualStyleBackColor = false;
            // 
            // cbExpenseCostActualUnit
            // 
            resources.ApplyResources(this.cbExpenseCostActualUnit, "cbExpenseCostActualUnit");
            this.cbExpenseCostActualUnit.Checked = true;
            this.cbExpenseCostActualUnit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExpenseCostActualUnit.Name = "cbExpenseCostActualUnit";
            this.cbExpenseCostActualUnit.UseVisualStyleBackColor = false;
            // 
            // cbExpenseCostBillingUnit
            // 
            resources.ApplyResources(this.cbExpenseCostBillingUnit, "cbExpenseCostBillingUnit");
            this.cbExpenseCostBillingUnit.Name = "cbExpenseCostBillingUnit";
            this.cbExpenseCostBillingUnit.UseVisualStyleBackColor = false;
            // 
            // cbExpenseTags
            // 
            resources.ApplyResources(this.cbExpenseTags, "cbExpenseTags");
            this.cbExpenseTags.Checked = true;
            this.cbExpenseTags.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExpenseTags.Name = "cbExpenseTags";
            this.cbExpenseTags.UseVisualStyleBackColor = false;
            // 
            // cbExpenseNotes
            // 
            resources.ApplyResources(this.cbExpenseNotes, "cbExpenseNotes");
            this.cbExpenseNotes.Checked = true;
            this.cbExpenseNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExpenseNotes.Name = "cbExpenseNotes";
            this.cbExpenseNotes.UseVisualStyleBackColor = false;
            // 
            // cbSeller
            // 
            resources.ApplyResources(this.cbSeller, "cbSeller");
            this.cbSeller.Checked = true;
            this.cbSeller.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSeller.Name = "cbSeller";
            this.cbSeller.UseVisualStyleBackColor = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbDetailAddOnCost);
            this.groupBox5.Controls.Add(this.cbDetailCostActual);
            this.groupBox5.Controls.Add(this.cbDetailCostBilling);
            this.groupBox5.Controls.Add(this.cbDetailTags);
            this.groupBox5.Controls.Add(this.cbDetails);
            this.groupBox5.Controls.Add(this.cbDetailNotes);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cbDetailAddOnCost
            // 
            resources.ApplyResources(this.cbDetailAddOnCost, "cbDetailAddOnCost");
            this.cbDetailAddOnCost.Checked = true;
            this.cbDetailAddOnCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDetailAddOnCost.Name = "cbDetailAddOnCost";
            this.cbDetailAddOnCost.UseVisualStyleBackColor = false;
            // 
            // cbDetailCostActual
            // 
            resources.ApplyResources(this.cbDetailCostActual, "cbDetailCostActual");
            this.cbDetailCostActual.Name = "cbDetailCostActual";
            this.cbDetailCostActual.UseVisualStyleBackColor = false;
            // 
            // cbDetailCostBilling
            // 
            resources.ApplyResources(this.cbDetailCostBilling, "cbDetailCostBilling");
            this.cbDetailCostBilling.Name = "cbDetailCostBilling";
            this.cbDetailCostBilling.UseVisualStyleBackColor = false;
            // 
            // cbDetailTags
            // 
            resources.ApplyResources(this.cbDetailTags, "cbDetailTags");
            this.cbDetailTags.Checked = true;
            this.cbDetailTags.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDetailTags.Name = "cbDetailTags";
            this.cbDetailTags.UseVisualStyleBackColor = false;
            // 
            // cbDetailNotes
            // 
            resources.ApplyResources(this.cbDetailNotes, "cbDetailNotes");
            this.cbDetailNotes.Checked = true;
            this.cbDetailNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDetailNotes.Name = "cbDetailNotes";
            this.cbDetailNotes.UseVisualStyleBackColor = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbTimesheetCostBilling);
            this.groupBox4.Controls.Add(this.cbTimesheetCostActual);
            this.groupBox4.Controls.Add(this.cbTimesheetCostPlanned);
            this.groupBox4.Controls.Add(this.cbStatusNotes);
            this.groupBox4.Controls.Add(this.cbTags);
            this.groupBox4.Controls.Add(this.cbNotes);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cbTimesheetCostBilling
            // 
            resources.ApplyResources(this.cbTimesheetCostBilling, "cbTimesheetCostBilling");
            this.cbTimesheetCostBilling.Name = "cbTimesheetCostBilling";
            this.cbTimesheetCostBilling.UseVisualStyleBackColor = false;
            // 
            // cbTimesheetCostActual
            // 
            resources.ApplyResources(this.cbTimesheetCostActual, "cbTimesheetCostActual");
            this.cbTimesheetCostActual.Checked = true;
            this.cbTimesheetCostActual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTimesheetCostActual.Name = "cbTimesheetCostActual";
            this.cbTimesheetCostActual.UseVisualStyleBackColor = false;
            // 
            // cbTimesheetCostPlanned
            // 
            resources.ApplyResources(this.cbTimesheetCostPlanned, "cbTimesheetCostPlanned");
            this.cbTimesheetCostPlanned.Checked = true;
            this.cbTimesheetCostPlanned.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTimesheetCostPlanned.Name = "cbTimesheetCostPlanned";
            this.cbTimesheetCostPlanned.UseVisualStyleBackColor = false;
            // 
            // nudEmptyDetails
            // 
            resources.ApplyResources(this.nudEmptyDetails, "nudEmptyDetails");
            this.nudEmptyDetails.Name = "nudEmptyDetails";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbDataEntry
            // 
            this.cbDataEntry.Checked = true;
            this.cbDataEntry.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cbDataEntry, "cbDataEntry");
            this.cbDataEntry.Name = "cbDataEntry";
            this.cbDataEntry.UseVisualStyleBackColor = false;
            this.cbDataEntry.CheckedChanged += new System.EventHandler(this.cbDataEntry_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbExcludeCost);
            this.groupBox3.Controls.Add(this.cbExcludeEmptyExpenses);
            this.groupBox3.Controls.Add(this.cbExcludeEmptyDetails);
            this.groupBox3.Controls.Add(this.nudEmptyTrackingItems);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.nudEmptyDetails);
            this.groupBox3.Controls.Add(this.cbExcludeBlank);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cbDataEntry);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cbExcludeCost
            // 
            resources.ApplyResources(this.cbExcludeCost, "cbExcludeCost");
            this.cbExcludeCost.Name = "cbExcludeCost";
            this.cbExcludeCost.UseVisualStyleBackColor = false;
            // 
            // cbExcludeEmptyExpenses
            // 
            resources.ApplyResources(this.cbExcludeEmptyExpenses, "cbExcludeEmptyExpenses");
            this.cbExcludeEmptyExpenses.Name = "cbExcludeEmptyExpenses";
            this.cbExcludeEmptyExpenses.UseVisualStyleBackColor = false;
            // 
            // cbExcludeEmptyDetails
            // 
            resources.ApplyResources(this.cbExcludeEmptyDetails, "cbExcludeEmptyDetails");
            this.cbExcludeEmptyDetails.Name = "cbExcludeEmptyDetails";
            this.cbExcludeEmptyDetails.UseVisualStyleBackColor = false;
            // 
            // nudEmptyTrackingItems
            // 
            resources.ApplyResources(this.nudEmptyTrackingItems, "nudEmptyTrackingItems");
            this.nudEmptyTrackingItems.Name = "nudEmptyTrackingItems";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // TimesheetRecordReportForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "TimesheetRecordReportForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.grpExpenseOptions.ResumeLayout(false);
            this.grpExpenseOptions.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEmptyDetails)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEmptyTrackingItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rbPortrait;
        private System.Windows.Forms.RadioButton rbLandscape;
        private System.Windows.Forms.CheckBox cbNotes;
        private System.Windows.Forms.CheckBox cbTags;
        private System.Windows.Forms.CheckBox cbDetails;
        private System.Windows.Forms.CheckBox cbExpenses;
        private System.Windows.Forms.CheckBox cbStatusNotes;
        private System.Windows.Forms.CheckBox cbExcludeBlank;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbDetailTags;
        private System.Windows.Forms.CheckBox cbIncludeSignatureBlock;
        private System.Windows.Forms.CheckBox cbDetailNotes;
        private System.Windows.Forms.CheckBox cbExpenseNotes;
        private System.Windows.Forms.CheckBox cbTrackingItemNotes;
        private System.Windows.Forms.CheckBox cbSeller;
        private System.Windows.Forms.CheckBox cbExpenseTags;
        private System.Windows.Forms.CheckBox cbGrandTotals;
        private System.Windows.Forms.CheckBox cbDataEntry;
        private System.Windows.Forms.NumericUpDown nudEmptyDetails;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown nudEmptyTrackingItems;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox grpExpenseOptions;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbExcludeEmptyExpenses;
        private System.Windows.Forms.CheckBox cbExcludeEmptyDetails;
        private System.Windows.Forms.CheckBox cbExcludeCost;
        private System.Windows.Forms.CheckBox cbTimesheetCostBilling;
        private System.Windows.Forms.CheckBox cbTimesheetCostActual;
        private System.Windows.Forms.CheckBox cbTimesheetCostPlanned;
        private System.Windows.Forms.CheckBox cbExpenseCostActualUnit;
        private System.Windows.Forms.CheckBox cbExpenseCostBillingUnit;
        private System.Windows.Forms.CheckBox cbDetailCostActual;
        private System.Windows.Forms.CheckBox cbDetailCostBilling;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cbTrackingItemCostPlannedUnit;
        private System.Windows.Forms.CheckBox cbTrackingItemCostActualUnit;
        private System.Windows.Forms.CheckBox cbTrackingItemCostBillingUnit;
        private System.Windows.Forms.CheckBox cbDetailAddOnCost;
        private System.Windows.Forms.CheckBox cbTrackingItemCostPlannedTotal;
        private System.Windows.Forms.CheckBox cbTrackingItemCostActualTotal;
        private System.Windows.Forms.CheckBox cbTrackingItemCostBillingTotal;
        private System.Windows.Forms.CheckBox cbExpenseCostActualTotal;
        private System.Windows.Forms.CheckBox cbExpenseCostBillingTotal;
        private System.Windows.Forms.CheckBox cbTrackingItemQuantity;
    }
}
