/*
 * Presents a refresh-options form whose optional sections (seller representations, seller
 * currencies, missing items) are removed at construction, and whose check states are seeded from
 * user preferences and later written back to them. The constructor sets the wording of the item
 * checkbox and loads preferences. It then removes each hidden section, moves every control below
 * it up by the section's height and shrinks the form by the same amount. The getters AND each
 * optional checkbox with its show flag, so a removed section reads as false. Callers read the
 * properties and call SaveUserPreferences after the dialog closes with OK.
 */
using System;
using DevExpress.XtraEditors;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{

#region Class QuoteRefreshDialog ************************************************

	public class QuoteRefreshDialog : QuoteRefreshForm
	{
	#region Class Member Variables ----------------------------------------------
		
		/// <summary>
		/// Each show flag is set once in the constructor and controls four things for its section:
		/// whether its controls stay on the form, whether its preference is loaded and saved, and
		/// what its refresh property returns.
		/// </summary>
		private bool mShowSellerRepresentations;
		private bool mShowSellerCurrencies;
		private bool mShowMissingItems;
		
	#endregion

	#region Construction --------------------------------------------------------
		
		public QuoteRefreshDialog(bool showSellerRepresentations, bool showSellecrCurrencies, bool showMissingItems, bool refreshAll) 
		{
			mShowSellerRepresentations = showSellerRepresentations;
			mShowSellerCurrencies = showSellecrCurrencies;
			mShowMissingItems = showMissingItems;

			// refreshAll only switches the wording of the item checkbox and the group caption; it
			// is not stored.
			if (refreshAll)
			{
				chkCostItemsResources.Text = UIContent.QuoteRefreshDialogRefreshAll;
				gbWhatToRefresh.Text = UIContent.QuoteRefreshDialogRefreshAllPrompt;
			}
			else
			{
				chkCostItemsResources.Text = UIContent.QuoteRefreshDialogRefreshSelected;
				gbWhatToRefresh.Text = UIContent.QuoteRefreshDialogRefreshSelectedPrompt;
			}
			// Preferences are loaded before any section is removed, but LoadUserPreferences skips
			// checkboxes whose show flag is false, so removed controls keep their designer state.
			LoadUserPreferences();

			if (!mShowSellerRepresentations)
			{
				this.SuspendLayout();
				// The shift is the sum of the removed label and checkbox heights: for example, a
				// 20-pixel label and a 24-pixel checkbox move each later control up 44 and shorten
				// the form by 44. Later blocks move controls again that earlier blocks already
				// moved, so the offsets add up.
				int removalSpace = lblTitleSellerRepresentations.Height + chkSellerInfo.Height;

				lblTitleSellerRepresentations.Parent.Controls.Remove(lblTitleSellerRepresentations);
				chkSellerInfo.Parent.Controls.Remove(chkSellerInfo);

				lblTitleSellerCurrency.Top -= removalSpace;
				chkSellerCurrency.Top -= removalSpace;
		
				lblTitleCostItemsResources.Top -= removalSpace;
				chkCostItemsResources.Top -= removalSpace;
				chkAddOnlyUtilized.Top -= removalSpace;

				lblTitleDefaultQuoteInfo.Top -= removalSpace;
				lblRefreshDefaultQuoteHelp.Top -= removalSpace;
				chkUnitPrices.Top -= removalSpace;
				chkAdjustments.Top -= removalSpace;

				// Shrinking the form by the same amount keeps a blank band from being left at the
				// bottom.
				this.Height -= removalSpace;
				// Passing false skips an immediate layout pass; the manual Top offsets above
				// already position the controls.
				this.ResumeLayout(false);
			}

			if (!mShowSellerCurrencies)
			{
				this.SuspendLayout();
				int removalSpace = lblTitleSellerCurrency.Height + chkSellerCurrency.Height;

				lblTitleSellerCurrency.Parent.Controls.Remove(lblTitleSellerCurrency);
				chkSellerCurrency.Parent.Controls.Remove(chkSellerCurrency);

				lblTitleCostItemsResources.Top -= removalSpace;
				chkCostItemsResources.Top -= removalSpace;
				chkAddOnlyUtilized.Top -= removalSpace;

				lblTitleDefaultQuoteInfo.Top -= removalSpace;
				lblRefreshDefaultQuoteHelp.Top -= removalSpace;
				chkUnitPrices.Top -= removalSpace;
				chkAdjustments.Top -= removalSpace;

				this.Height -= removalSpace;
				this.ResumeLayout(false);
			}

			if (!mShowMissingItems)
			{
				this.SuspendLayout();
				// This section has three controls, so its removal space adds the title, the item
				// checkbox and the utilized-only checkbox heights.
				int removalSpace = lblTitleCostItemsResources.Height + chkCostItemsResources.Height + chkAddOnlyUtilized.Height;

				lblTitleCostItemsResources.Parent.Controls.Remove(lblTitleCostItemsResources);
				chkCostItemsResources.Parent.Controls.Remove(chkCostItemsResources);
				chkAddOnlyUtilized.Parent.Controls.Remove(chkAddOnlyUtilized);

				lblTitleDefaultQuoteInfo.Top -= removalSpace;
				lblRefreshDefaultQuoteHelp.Top -= removalSpace;
				chkUnitPrices.Top -= removalSpace;
				chkAdjustments.Top -= removalSpace;

				this.Height -= removalSpace;
				this.ResumeLayout(false);
			}
			// The handler is attached after preferences are loaded, so restoring a checked
			// unit-prices setting does not show the help bubble.
			chkUnitPrices.CheckedChanged += new EventHandler(HandleCheckedChanged);
		}
		
	#endregion

	#region Class Properties ----------------------------------------------------
		
		public bool IsRefreshQuantities { get { return chkQuantities.Checked; } }
		public bool IsRefreshUnitPrices { get { return chkUnitPrices.Checked; } }
		public bool IsRefreshAdjustments { get { return chkAdjustments.Checked; } }
		/// <summary>
		/// A removed section returns false whatever its checkbox holds.
		/// </summary>
		public bool IsRefreshSellerRepresentations { get { return mShowSellerRepresentations && chkSellerInfo.Checked; } }
		public bool IsRefreshSellerCurrencies { get { return mShowSellerCurrencies && chkSellerCurrency.Checked; } }
		public bool IsRefreshItems { get { return mShowMissingItems && chkCostItemsResources.Checked; } }
		public bool IsRefreshUtilizedItems { get { return mShowMissingItems && chkAddOnlyUtilized.Checked; } }
		

	#endregion

	#region User Preferences ---------------------------------------------------
		
		/// <summary>
		/// Writes the current checkbox states under the same keys that LoadUserPreferences reads.
		/// Optional sections are written only when shown, so a hidden section leaves its stored
		/// value untouched.
		/// </summary>
		public void SaveUserPreferences()
		{
			UserPreferences.SaveBooleanSetting(chkQuantities.Checked, "QuoteRefreshQuantities", true);
			UserPreferences.SaveBooleanSetting(chkUnitPrices.Checked, "QuoteRefreshUnitPrices", false);
			UserPreferences.SaveBooleanSetting(chkAdjustments.Checked, "QuoteRefreshAdjustments", false);

			if (mShowSellerRepresentations) UserPreferences.SaveBooleanSetting(chkSellerInfo.Checked, "QuoteRefreshSellerRepresentations", false);
			if (mShowSellerCurrencies) UserPreferences.SaveBooleanSetting(chkSellerCurrency.Checked, "QuoteRefreshSellerCurrencies", false);
			if (mShowMissingItems)
			{
				UserPreferences.SaveBooleanSetting(chkCostItemsResources.Checked, "QuoteRefreshItems", false);
				UserPreferences.SaveBooleanSetting(chkAddOnlyUtilized.Checked, "QuoteRefreshUtilizedItems", false);
			}
		}
		
		/// <summary>
		/// Only quantities are passed true for IsCheckedByDefault; every other key is passed false.
		/// </summary>
		private void LoadUserPreferences()
		{
			chkQuantities.Checked = UserPreferences.IsCheckedByDefault("QuoteRefreshQuantities", true);
			chkUnitPrices.Checked = UserPreferences.IsCheckedByDefault("QuoteRefreshUnitPrices", false);
			chkAdjustments.Checked = UserPreferences.IsCheckedByDefault("QuoteRefreshAdjustments", false);

			if (mShowSellerRepresentations) chkSellerInfo.Checked = UserPreferences.IsCheckedByDefault("QuoteRefreshSellerRepresentations", false);
			if (mShowSellerCurrencies) chkSellerCurrency.Checked = UserPreferences.IsCheckedByDefault("QuoteRefreshSellerCurrencies", false);
			if (mShowMissingItems)
			{
				chkCostItemsResources.Checked = UserPreferences.IsCheckedByDefault("QuoteRefreshItems", false);
				chkAddOnlyUtilized.Checked = UserPreferences.IsCheckedByDefault("QuoteRefreshUtilizedItems", false);
			}
		}
		
	#endregion
		#region Event Handlers -------------------------------------------------
		/// <summary>
		/// The bubble help appears only when the unit-prices checkbox becomes checked, not when it
		/// is cleared. Environment.NewLine is the format argument for the message.
		/// </summary>
		private void HandleCheckedChanged(object sender, EventArgs e)
		{
			if (object.ReferenceEquals(sender, chkUnitPrices) && this.IsRefreshUnitPrices)
			{
				BubbleHelp.Show("QuoteRefreshUnitPriceCheckedCode", string.Format(UIContent.QuoteRefreshUnitPriceChecked, Environment.NewLine), this.chkUnitPrices, true);
			}
		}
		#endregion
		}

#endregion
}
