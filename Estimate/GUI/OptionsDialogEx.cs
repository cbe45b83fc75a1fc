using System;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.DataAccess;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.MainInterface.GUI
{
	/// <summary>
	/// The options dialog (Settings): its pages in the category tree, filled from the settings they show. OK
	/// keeps them: the user's client configuration through AppConfiguration (decimal precision, register rows,
	/// fax mail), the account separator as an application setting, the rest as the user's preferences.
	/// </summary>
	public class OptionsDialogEx : OptionsFormEx
	{
		/// <summary>The prefix of the preferences the pages keep through UserPreferences.SavePreferences.</summary>
		private const string PreferencesName = "Options";

		private readonly OptionsGeneralControl mGeneral = new OptionsGeneralControl();
		private readonly OptionsAccountsControl mAccounts = new OptionsAccountsControl();
		private readonly OptionsDecimalPrecisionControl mDecimalPrecision = new OptionsDecimalPrecisionControl();
		private readonly OptionsFaxMailControl mFaxMail = new OptionsFaxMailControl();

		public OptionsDialogEx()
		{
			// The order of the pages is the order of the tree nodes. HandleOKClick selects
			// Nodes[2] for a bad precision, so the decimal precision page must stay third.
			AddPage(UIContent.OptionsDialogExTreeNodeGeneral, mGeneral);
			AddPage(UIContent.OptionsDialogExTreeNodeAccounts, mAccounts);
			AddPage(UIContent.OptionsDialogExTreeNodeDecimalPrecision, mDecimalPrecision);
			AddPage(UIContent.OptionsDialogExTreeNodeFaxMail, mFaxMail);
			// This is attached before the first node is selected, so that selection can show its
			// page. Every page starts hidden.
			tvCategories.AfterSelect += HandleCategorySelected;
			tvCategories.SelectedNode = tvCategories.Nodes[0];
			btnOK.Click += HandleOKClick;
			// This only refills the row count, the precisions and fax mail from a new
			// ClientConfig. Nothing is kept until OK.
			btnRestoreAllDefaults.Click += (sender, e) => ShowClientConfig(new ClientConfig());
			// Cancel and Escape close the dialog without saving anything.
			btnCancel.DialogResult = DialogResult.Cancel;
			CancelButton = btnCancel;
			LoadSettings();
		}

		/// <summary>The page of a category, shown when its node is selected.</summary>
		private void AddPage(string caption, UserControl page)
		{
			page.Visible = false;
			pnlSplitter.Panel2.Controls.Add(page);
			tvCategories.Nodes.Add(new TreeNode(caption) { Tag = page });
		}

		private void HandleCategorySelected(object sender, TreeViewEventArgs e)
		{
			// Each node's Tag holds its page, as set in AddPage. Exactly one page ends up visible.
			foreach (TreeNode node in tvCategories.Nodes)
			{
				((Control)node.Tag).Visible = node == e.Node;
			}
		}

		private void LoadSettings()
		{
			// These run first, so the values set below win for any control they also restore.
			UserPreferences.LoadPreferences(PreferencesName, mGeneral);
			UserPreferences.LoadPreferences(PreferencesName, mFaxMail);

			mGeneral.cbGroupSummaryInGroupRow.Checked = UserPreferences.GroupSummaryInGroupRow;
			mGeneral.rbNavOpenedBy.Checked = UserPreferences.NavigatorTabFocusOnRecordCloseIsOpenedBy;
			mGeneral.rbNavMostRecent.Checked = !mGeneral.rbNavOpenedBy.Checked;
			DefaultFormPreference.DefaultFormInfo[] defaultForms = DefaultFormPreference.DefaultFormOptions.ToArray();
			mGeneral.cboDefaultForm.Properties.Items.AddRange(defaultForms);
			// If the saved id matches no option, nothing is selected, and OK then leaves the
			// default form as it is.
			mGeneral.cboDefaultForm.SelectedItem = defaultForms.FirstOrDefault(option => option.Id == UserPreferences.DefaultJobForm);
			byte[] titleBars = UserPreferences.GetBinaryUserPreference(UserPreferences.UserPreferenceTitleBars);
			// The preference is a single byte holding FormCaptions. A missing or empty one means
			// JobCodeOnly. A byte matching none of the three leaves every radio button unchecked,
			// and OK then saves JobCodeOnly.
			UserPreferences.FormCaptions captions = titleBars != null && titleBars.Length > 0 ? (UserPreferences.FormCaptions)titleBars[0] : UserPreferences.FormCaptions.JobCodeOnly;
			mGeneral.rbJobCode.Checked = captions == UserPreferences.FormCaptions.JobCodeOnly;
			mGeneral.rbShowDescription.Checked = captions == UserPreferences.FormCaptions.JobDescriptionOnly;
			mGeneral.rbShowCodeAndDescription.Checked = captions == UserPreferences.FormCaptions.JobCodeAndDescription;

			mAccounts.txtAccountCodeSeparator.Text = Utility.AccountHierarchySeparator;

			AppConfiguration configuration = AppConfiguration.Instance;
			ShowClientConfig(new ClientConfig { DecimalPrecision = configuration.DecimalPrecision, DetailViewRowCount = configuration.DetailViewRowCount, IsFaxMail = configuration.IsFaxMail });
		}

		/// <summary>The settings of the user's client configuration (Restore All Defaults shows those of a new one).</summary>
		private void ShowClientConfig(ClientConfig config)
		{
			// The value is clamped into the spin box range, because NumericUpDown throws when
			// Value is set outside Minimum..Maximum.
			mGeneral.udDetailViewRowCount.Value = Math.Max(mGeneral.udDetailViewRowCount.Minimum, Math.Min(mGeneral.udDetailViewRowCount.Maximum, config.DetailViewRowCount));
			DecimalPrecisionValues precision = config.DecimalPrecision;
			mDecimalPrecision.txtCostSummaryPrecision.Text = precision.CostSummaryPrecision.ToString();
			mDecimalPrecision.txtUnitCostPrecision.Text = precision.UnitCostPrecision.ToString();
			mDecimalPrecision.txtQuantityPrecision.Text = precision.QuantityPrecision.ToString();
			mDecimalPrecision.txtShortPercentPrecision.Text = precision.ShortPercentPrecision.ToString();
			mDecimalPrecision.txtLongPercentPrecision.Text = precision.LongPercentPrecision.ToString();
			mDecimalPrecision.txtCurrencyRatePrecision.Text = precision.CurrencyRatePrecision.ToString();
			mFaxMail.chkIsFaxMail.Checked = config.IsFaxMail;
		}

		/// <summary>Keeps the settings and closes; a precision that is not a whole number of 0 or more keeps the dialog open on its page.</summary>
		private void HandleOKClick(object sender, EventArgs e)
		{
			TextBox[] boxes = { mDecimalPrecision.txtCostSummaryPrecision, mDecimalPrecision.txtUnitCostPrecision, mDecimalPrecision.txtQuantityPrecision,
				mDecimalPrecision.txtShortPercentPrecision, mDecimalPrecision.txtLongPercentPrecision, mDecimalPrecision.txtCurrencyRatePrecision };
			string[] messages = { UIContent.OptionsDialogExValidateDecimalPrecisionCostSummary, UIContent.OptionsDialogExValidateDecimalPrecisionUnitCost, UIContent.OptionsDialogExValidateDecimalPrecisionQuantity,
				UIContent.OptionsDialogExValidateDecimalPrecisionShortPercent, UIContent.OptionsDialogExValidateDecimalPrecisionLongPercent, UIContent.OptionsDialogExValidateDecimalPrecisionCurrency };
			int[] values = new int[boxes.Length];
			for (int i = 0; i < boxes.Length; i++)
			{
				// The first box that is empty, not an integer or negative stops the save. It shows
				// the precision page, warns and focuses that box. DialogResult stays unset, so the
				// dialog stays open and nothing is kept.
				if (!int.TryParse(boxes[i].Text, out values[i]) || values[i] < 0)
				{
					tvCategories.SelectedNode = tvCategories.Nodes[2];
					Utility.MessageBoxShow(this, messages[i], UIContent.Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					boxes[i].Focus();
					return;
				}
			}
			// Cloning keeps IntegerPrecision, which no page shows, and leaves the current instance
			// untouched.
			DecimalPrecisionValues precision = AppConfiguration.Instance.DecimalPrecision.Clone();
			precision.CostSummaryPrecision = values[0];
			precision.UnitCostPrecision = values[1];
			precision.QuantityPrecision = values[2];
			precision.ShortPercentPrecision = values[3];
			precision.LongPercentPrecision = values[4];
			precision.CurrencyRatePrecision = values[5];

			AppConfiguration configuration = AppConfiguration.Instance;
			configuration.DecimalPrecision = precision;
			configuration.DetailViewRowCount = (int)mGeneral.udDetailViewRowCount.Value;
			configuration.IsFaxMail = mFaxMail.chkIsFaxMail.Checked;

			UserPreferences.SavePreferences(PreferencesName, mGeneral);
			UserPreferences.SavePreferences(PreferencesName, mFaxMail);
			UserPreferences.GroupSummaryInGroupRow = mGeneral.cbGroupSummaryInGroupRow.Checked;
			UserPreferences.NavigatorTabFocusOnRecordCloseIsOpenedBy = mGeneral.rbNavOpenedBy.Checked;
			if (mGeneral.cboDefaultForm.SelectedItem is DefaultFormPreference.DefaultFormInfo defaultForm)
			{
				DefaultFormPreference.SetDefaultForm(defaultForm.Id);
			}
			UserPreferences.FormCaptions captions = mGeneral.rbShowCodeAndDescription.Checked ? UserPreferences.FormCaptions.JobCodeAndDescription
				: mGeneral.rbShowDescription.Checked ? UserPreferences.FormCaptions.JobDescriptionOnly : UserPreferences.FormCaptions.JobCodeOnly;
			// One byte, matching the read in LoadSettings.
			UserPreferences.SaveBinaryUserPreference(UserPreferences.UserPreferenceTitleBars, new[] { (byte)captions });

			string separator = mAccounts.txtAccountCodeSeparator.Text;
			// The separator is saved only when it changed. Whatever is typed, even empty, is kept
			// as is.
			if (separator != Utility.AccountHierarchySeparator)
			{
				Utility.SaveApplicationSetting(new ApplicationSetting { Name = "AccountHierarchySeparator", Category = "Accounts", Setting = separator });
			}

			// This closes the modal dialog, and only after everything has been kept.
			DialogResult = DialogResult.OK;
		}
	}
}
