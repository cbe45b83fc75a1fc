namespace TalvoNix.UserInterface
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public class CostItemQuoteSummaryControl : System.Windows.Forms.UserControl
	{
		private Label lblQuoteSummaryTaxes;
		private Label lblQuoteSummaryBond;
		private Label lblQuoteSummaryConditions;
		private Label lblQuoteCompanyLabel;
		private Label lblQuoteSummaryTotal;
		private Label lblQuoteCompanyContact;
		private Label lblQuoteSummaryPrice;

		private Container components = null;

		public Label lblQuoteSummaryBondValue;

		public Label lblQuoteSummaryConditionsValue;

		public Label lblQuoteSummaryTaxesValue;

		public Label lblQuotePhoneNumber;

		public Label lblQuoteCompany;

		public Label lblQuoteContact;

		public Label lblQuotePhoneLabel;

		public Label lblQuoteSummaryUnitPriceValue;

		public Label lblQuoteSummaryTotalValue;

		public CostItemQuoteSummaryControl()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager manager = new ComponentResourceManager(typeof(CostItemQuoteSummaryControl));
			this.lblQuoteSummaryPrice = new Label();
			this.lblQuoteSummaryBond = new Label();
			this.lblQuoteSummaryConditions = new Label();
			this.lblQuoteSummaryTaxes = new Label();
			this.lblQuoteSummaryUnitPriceValue = new Label();
			this.lblQuoteSummaryBondValue = new Label();
			this.lblQuoteSummaryConditionsValue = new Label();
			this.lblQuoteSummaryTaxesValue = new Label();
			this.lblQuotePhoneNumber = new Label();
			this.lblQuotePhoneLabel = new Label();
			this.lblQuoteCompany = new Label();
			this.lblQuoteCompanyLabel = new Label();
			this.lblQuoteContact = new Label();
			this.lblQuoteCompanyContact = new Label();
			this.lblQuoteSummaryTotal = new Label();
			this.lblQuoteSummaryTotalValue = new Label();
			this.SuspendLayout();
			manager.ApplyResources(this.lblQuoteSummaryPrice, "lblQuoteSummaryPrice");
			this.lblQuoteSummaryPrice.Name = "lblQuoteSummaryPrice";
			manager.ApplyResources(this.lblQuoteSummaryBond, "lblQuoteSummaryBond");
			this.lblQuoteSummaryBond.Name = "lblQuoteSummaryBond";
			manager.ApplyResources(this.lblQuoteSummaryConditions, "lblQuoteSummaryConditions");
			this.lblQuoteSummaryConditions.Name = "lblQuoteSummaryConditions";
			manager.ApplyResources(this.lblQuoteSummaryTaxes, "lblQuoteSummaryTaxes");
			this.lblQuoteSummaryTaxes.Name = "lblQuoteSummaryTaxes";
			manager.ApplyResources(this.lblQuoteSummaryUnitPriceValue, "lblQuoteSummaryUnitPriceValue");
			this.lblQuoteSummaryUnitPriceValue.Name = "lblQuoteSummaryUnitPriceValue";
			manager.ApplyResources(this.lblQuoteSummaryBondValue, "lblQuoteSummaryBondValue");
			this.lblQuoteSummaryBondValue.Name = "lblQuoteSummaryBondValue";
			manager.ApplyResources(this.lblQuoteSummaryConditionsValue, "lblQuoteSummaryConditionsValue");
			this.lblQuoteSummaryConditionsValue.Name = "lblQuoteSummaryConditionsValue";
			manager.ApplyResources(this.lblQuoteSummaryTaxesValue, "lblQuoteSummaryTaxesValue");
			this.lblQuoteSummaryTaxesValue.Name = "lblQuoteSummaryTaxesValue";
			manager.ApplyResources(this.lblQuotePhoneNumber, "lblQuotePhoneNumber");
			this.lblQuotePhoneNumber.Name = "lblQuotePhoneNumber";
			manager.ApplyResources(this.lblQuotePhoneLabel, "lblQuotePhoneLabel");
			this.lblQuotePhoneLabel.Name = "lblQuotePhoneLabel";
			manager.ApplyResources(this.lblQuoteCompany, "lblQuoteCompany");
			this.lblQuoteCompany.Name = "lblQuoteCompany";
			manager.ApplyResources(this.lblQuoteCompanyLabel, "lblQuoteCompanyLabel");
			this.lblQuoteCompanyLabel.Name = "lblQuoteCompanyLabel";
			manager.ApplyResources(this.lblQuoteContact, "lblQuoteContact");
			this.lblQuoteContact.Name = "lblQuoteContact";
			manager.ApplyResources(this.lblQuoteCompanyContact, "lblQuoteCompanyContact");
			this.lblQuoteCompanyContact.Name = "lblQuoteCompanyContact";
			manager.ApplyResources(this.lblQuoteSummaryTotal, "lblQuoteSummaryTotal");
			this.lblQuoteSummaryTotal.Name = "lblQuoteSummaryTotal";
			manager.ApplyResources(this.lblQuoteSummaryTotalValue, "lblQuoteSummaryTotalValue");
			this.lblQuoteSummaryTotalValue.Name = "lblQuoteSummaryTotalValue";
			this.Controls.Add(this.lblQuotePhoneNumber);
			this.Controls.Add(this.lblQuotePhoneLabel);
			this.Controls.Add(this.lblQuoteCompany);
			this.Controls.Add(this.lblQuoteCompanyLabel);
			this.Controls.Add(this.lblQuoteContact);
			this.Controls.Add(this.lblQuoteCompanyContact);
			this.Controls.Add(this.lblQuoteSummaryTaxesValue);
			this.Controls.Add(this.lblQuoteSummaryConditionsValue);
			this.Controls.Add(this.lblQuoteSummaryBondValue);
			this.Controls.Add(this.lblQuoteSummaryUnitPriceValue);
			this.Controls.Add(this.lblQuoteSummaryTaxes);
			this.Controls.Add(this.lblQuoteSummaryConditions);
			this.Controls.Add(this.lblQuoteSummaryBond);
			this.Controls.Add(this.lblQuoteSummaryPrice);
			this.Controls.Add(this.lblQuoteSummaryTotal);
			this.Controls.Add(this.lblQuoteSummaryTotalValue);
			this.Name = "CostItemQuoteSummaryControl";
			manager.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
	}
}
