namespace TalvoNix.UserInterface
{
    using System;
    using System.Windows.Forms;

    using TalvoNix.UtilityServices.Configuration;

    public class TimesheetDownloadMissingCurrenciesForm : HDBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView lvCurrencies;
        private System.Windows.Forms.CheckBox chkNeverAsk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;

        public TimesheetDownloadMissingCurrenciesForm()
        {
            InitializeComponent();

            // Initialize the list view columns
            this.lvCurrencies.Columns.Add("Currency Name", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lvCurrencies.Columns.Add("Exchange Rate", 60, System.Windows.Forms.HorizontalAlignment.Right);
            this.lvCurrencies.Columns.Add("Currency Symbol", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lvCurrencies.Columns.Add("Positive Currency Format", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lvCurrencies.Columns.Add("Negative Currency Format", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lvCurrencies.Columns.Add("Decimal Symbol", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lvCurrencies.Columns.Add("Digit Grouping Symbol", 60, System.Windows.Forms.HorizontalAlignment.Left);
            this.lvCurrencies.Columns.Add("Digit Grouping", 60, System.Windows.Forms.HorizontalAlignment.Left);

            Utility.AutoResizeListViewColumns(this.lvCurrencies);
        }

        public override bool ShowMenus => false;

        public void PopulateCurrencyList(System.Collections.Generic.IList<ICurrency> currencies)
        {
            if (currencies.Count > 0)
            {
                string format = DecimalPrecisionController.GetFormatString(AppConfiguration.Instance.CurrencyRatePrecision, FieldFormat.StandardFormat);

                this.lvCurrencies.BeginUpdate();
                this.lvCurrencies.Items.Clear();
                foreach (ICurrency currency in currencies)
                {
                    this.lvCurrencies.Items.Add(
                        new ListViewItem(
                            new string[] 
							{
								currency.Name, 
								(currency.ConversionRate != 0.0) ? (1 / currency.ConversionRate).ToString(format) : (0.0).ToString(format),
								TalvoNix.DataAccess.CurrencyUtils.GetCurrencySymbol(currency.Code),
								TalvoNix.DataAccess.CurrencyUtils.GetPositiveValuePatternText(currency.PositiveValuePattern),
								TalvoNix.DataAccess.CurrencyUtils.GetNegativeValuePatternText(currency.NegativeValuePattern),
								currency.DecimalSeparator,
								currency.DigitGroupingSeparator,
								TalvoNix.DataAccess.CurrencyUtils.GetDigitGroupSizeText(currency.DigitGroupSize)
							}
                        )
                   );
                }
                this.lvCurrencies.EndUpdate();
                Utility.AutoResizeListViewColumns(this.lvCurrencies);
            }
        }

        public bool IsNeverAskMeAgain => this.chkNeverAsk.Checked;

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetDownloadMissingCurrenciesForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lvCurrencies = new System.Windows.Forms.ListView();
            this.chkNeverAsk = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lvCurrencies, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkNeverAsk, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lvCurrencies
            // 
            resources.ApplyResources(this.lvCurrencies, "lvCurrencies");
            this.lvCurrencies.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCurrencies.MultiSelect = false;
            this.lvCurrencies.Name = "lvCurrencies";
            this.lvCurrencies.UseCompatibleStateImageBehavior = false;
            this.lvCurrencies.View = System.Windows.Forms.View.Details;
            // 
            // chkNeverAsk
            // 
            resources.ApplyResources(this.chkNeverAsk, "chkNeverAsk");
            this.chkNeverAsk.Name = "chkNeverAsk";
            this.chkNeverAsk.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // TimesheetDownloadMissingCurrenciesForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimesheetDownloadMissingCurrenciesForm";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
