using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The tax terms of a quote: whether the seller's prices include taxes, whether the quote's
	/// tax applies, and the tax as a rate or a total (the dialog enables the one that drives).
	/// </summary>
	public class QuoteTaxTermsControl : UserControl
	{
		public QuoteTaxTermsControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.tlpTaxTerms = new System.Windows.Forms.TableLayoutPanel();
			this.chkAddTaxes = new System.Windows.Forms.CheckBox();
			this.chkApplyQuoteTax = new System.Windows.Forms.CheckBox();
			this.lblTaxRate = new System.Windows.Forms.Label();
			this.txtTaxRate = new TalvoNix.UserInterface.TextBoxEx();
			this.lblTaxTotal = new System.Windows.Forms.Label();
			this.txtTaxTotal = new TalvoNix.UserInterface.TextBoxEx();
			this.tlpTaxTerms.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpTaxTerms
			// 
			this.tlpTaxTerms.ColumnCount = 2;
			this.tlpTaxTerms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tlpTaxTerms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTaxTerms.Controls.Add(this.chkAddTaxes, 0, 0);
			this.tlpTaxTerms.Controls.Add(this.chkApplyQuoteTax, 0, 1);
			this.tlpTaxTerms.Controls.Add(this.lblTaxRate, 0, 2);
			this.tlpTaxTerms.Controls.Add(this.txtTaxRate, 1, 2);
			this.tlpTaxTerms.Controls.Add(this.lblTaxTotal, 0, 3);
			this.tlpTaxTerms.Controls.Add(this.txtTaxTotal, 1, 3);
			this.tlpTaxTerms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpTaxTerms.Name = "tlpTaxTerms";
			this.tlpTaxTerms.RowCount = 5;
			this.tlpTaxTerms.SetColumnSpan(this.chkAddTaxes, 2);
			this.tlpTaxTerms.SetColumnSpan(this.chkApplyQuoteTax, 2);
			// 
			// chkAddTaxes
			// 
			this.chkAddTaxes.AutoSize = true;
			this.chkAddTaxes.Name = "chkAddTaxes";
			this.chkAddTaxes.Text = "Prices include taxes";
			// 
			// chkApplyQuoteTax
			// 
			this.chkApplyQuoteTax.AutoSize = true;
			this.chkApplyQuoteTax.Name = "chkApplyQuoteTax";
			this.chkApplyQuoteTax.Text = "Apply the quote's tax";
			// 
			// lblTaxRate
			// 
			this.lblTaxRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTaxRate.AutoSize = true;
			this.lblTaxRate.Name = "lblTaxRate";
			this.lblTaxRate.Text = "Tax rate:";
			// 
			// txtTaxRate
			// 
			this.txtTaxRate.Name = "txtTaxRate";
			this.txtTaxRate.Width = 120;
			// 
			// lblTaxTotal
			// 
			this.lblTaxTotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTaxTotal.AutoSize = true;
			this.lblTaxTotal.Name = "lblTaxTotal";
			this.lblTaxTotal.Text = "Tax total:";
			// 
			// txtTaxTotal
			// 
			this.txtTaxTotal.Name = "txtTaxTotal";
			this.txtTaxTotal.Width = 120;
			// 
			// QuoteTaxTermsControl
			// 
			this.Controls.Add(this.tlpTaxTerms);
			this.Name = "QuoteTaxTermsControl";
			this.tlpTaxTerms.ResumeLayout(false);
			this.tlpTaxTerms.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Public so the owning dialog can read both checks and enable whichever of rate or total
		/// drives the tax.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tlpTaxTerms;
		public System.Windows.Forms.CheckBox chkAddTaxes;
		public System.Windows.Forms.CheckBox chkApplyQuoteTax;
		private System.Windows.Forms.Label lblTaxRate;
		public TalvoNix.UserInterface.TextBoxEx txtTaxRate;
		private System.Windows.Forms.Label lblTaxTotal;
		public TalvoNix.UserInterface.TextBoxEx txtTaxTotal;
	}
}
