/*
 * Asks the user how new records should be created: from scratch, from selected quote group tags,
 * from RFQ sellers or from default seller data. It exposes the choice through read-only properties
 * that callers read after the dialog closes. The constructor's showRfq flag picks one of two
 * layouts. True keeps the RFQ radio button and drops the cost item identifier group; false does
 * the reverse and switches captions and preference keys to their RFQ variants. Preferences are
 * loaded in the constructor before the CheckedChanged handlers are attached, and are written back
 * only when a caller invokes SaveUserPreferences.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;
using static TalvoNix.UserInterface.FilterListViewControl;

namespace TalvoNix.QuoteServices.GUI
{
    public class QuoteCreationDialog : QuoteCreationForm, IUser
    {
        #region Fields

        /// <summary>
        /// Preference key for the chosen cost item identifier; it is only read and written in the
        /// layout where mShowRFQ is false.
        /// </summary>
        private const string CostItemIdentifierPreferenceName = "CreateRFQCostItemIdentifier";

        // constants for getting remember answer preferences
        private const string CreateModeScratch = "CreateFromScratch";
        private const string CreateModeQuoteGroup = "CreateFromQuoteGroup";
        private const string CreateModeRFQ = "CreateFromRFQ";
        private const string CreateModeDefaultSeller = "CreateUsingDefaultSeller";

        /// <summary>
        /// Job whose quote group tags are listed and checked for utilization.
        /// </summary>
        private Job mJob;
        /// <summary>
        /// GUIDs of the quote group tags selected in the filter list. The list view receives this
        /// same instance through HandleFilterListViewSelectedValuesRequested, and
        /// PopulateFilterListView prunes it.
        /// </summary>
        private ArrayList mSelectedQuoteGroupUIDs;
        private QuoteGroupTagFactory mQuoteGroupTagFactory;
        /// <summary>
        /// Chooses the layout; every member that reads rbRFQ or checkNonZeroUtilizationRFQ tests
        /// this flag first, because those controls are taken off the form when it is false.
        /// </summary>
        private bool mShowRFQ;

        #endregion Fields

        #region Constructors

        public QuoteCreationDialog(Job job, bool showRfq)
        {
            mSelectedQuoteGroupUIDs = new ArrayList();
            mShowRFQ = true;

            mJob = job;
            mShowRFQ = showRfq;
            mQuoteGroupTagFactory = QuoteGroupTagFactory.GetFactory();

            if (!mShowRFQ)
            {
                // Removes the RFQ controls and shifts the controls below up by the gap between the
                // default seller and RFQ buttons. For example, rbRFQ at Y=60 and rbDefaultSeller
                // at Y=90 give an offset of 30, so the default seller button moves to Y=60.
                rbRFQ.Parent.Controls.Remove(rbRFQ);
                checkNonZeroUtilizationRFQ.Parent.Controls.Remove(checkNonZeroUtilizationRFQ);
                int offset = rbDefaultSeller.Location.Y - rbRFQ.Location.Y;
                rbDefaultSeller.Location = new Point(rbDefaultSeller.Location.X, rbDefaultSeller.Location.Y - offset);
                lblDefaultSellerHelp.Location = new Point(lblDefaultSellerHelp.Location.X, lblDefaultSellerHelp.Location.Y - offset);
                checkDefaultSellerEachQuoteGroup.Location = new Point(checkDefaultSellerEachQuoteGroup.Location.X, checkDefaultSellerEachQuoteGroup.Location.Y - offset);
                // Fills the combo with the predefined CostItemIdentifier values;
                // LoadUserPreferences later selects one of these.
                Utility.ConfigureComboBox(null, cboCostItemIdentifier.Properties, RFQFactory.GetFactory().GetPredefinedValues("CostItemIdentifier"), false, false);
            }
            else
            {
                // The removed group's bottom edge is the height freed at the top of the panel.
                // With Bottom=80, gbOptions moves up 80, grows by 80, and the form shrinks by 80;
                // SuspendLayout batches the three changes into one layout pass.
                int delta = grpCostItemIdentifier.Bottom;
                pnlMain.Controls.Remove(grpCostItemIdentifier);
				SuspendLayout();
                gbOptions.Top -= delta;
                gbOptions.Height += delta;
                Height -= delta;
				ResumeLayout(true);
            }

            SetCaptions();
            // Radio buttons are set here before any handler is attached, so no
            // HandleCheckedChanged runs during loading. That is why enabling and the list fill are
            // done explicitly below.
            LoadUserPreferences();

			SetControlEnabled(lvFilter, CreateFromQuoteGroupTag);
            SetControlEnabled(checkNonZeroUtilizationQuoteGroup, CreateFromQuoteGroupTag);
			SetControlEnabled(checkUtilizedQuoteGroups, CreateFromQuoteGroupTag);
            if (mShowRFQ)
            {
                SetControlEnabled(checkNonZeroUtilizationRFQ, CreateFromRFQ);
            }
			SetControlEnabled(checkDefaultSellerEachQuoteGroup, CreateFromDefaultSellerData);
			SetControlEnabled(lblDefaultSellerHelp, CreateFromDefaultSellerData);

			// Fills the list once for the restored mode; it stays empty unless tag mode was
			// restored.
			PopulateFilterListView();

            // One handler serves all radio buttons and the utilized-only check box, so toggling
            // that box also rebuilds the tag list.
            EventHandler handler = new EventHandler(HandleCheckedChanged);
			rbScratch.CheckedChanged += handler;
			rbQuoteGroupTag.CheckedChanged += handler;
            if (mShowRFQ)
            {
                rbRFQ.CheckedChanged += handler;
            }
			rbDefaultSeller.CheckedChanged += handler;
			checkUtilizedQuoteGroups.CheckedChanged += handler;
			lvFilter.SelectedValuesRequested += new SelectedValuesRequestedEventHandler(HandleFilterListViewSelectedValuesRequested);
        }

        #endregion Constructors

        #region Properties

        public string CostItemIdentifier
        {
            get
            {
                // In the quote layout the combo is gone, so null is returned; otherwise it returns
                // the selected string.
                return mShowRFQ ? null : (string)cboCostItemIdentifier.SelectedItem;
            }
        }

        public bool CreateFromRFQ
        {
            get
            {
                // Guarded by mShowRFQ so the removed RFQ button can never report a selection.
                return mShowRFQ && rbRFQ.Checked;
            }
        }

        public bool CreateFromQuoteGroupTag
        {
            get
            {
                return rbQuoteGroupTag.Checked;
            }
        }

        public bool CreateFromScratch
        {
            get
            {
                return rbScratch.Checked;
            }
        }

        public bool CreateFromDefaultSellerData
		{
			get
			{
				return rbDefaultSeller.Checked;
			}
		}

		public bool DefaultSellerEachQuoteGroup
		{
			get
			{
				// True only in default seller mode, so a box left ticked by a saved preference has
				// no effect in the other modes.
				return CreateFromDefaultSellerData && checkDefaultSellerEachQuoteGroup.Checked;
			}
		}

        public Guid[] SelectedQuoteGroupTagUids
        {
            get
            {
                // Builds a new typed array from the current selection on each call.
                return (Guid[])mSelectedQuoteGroupUIDs.ToArray(typeof(Guid));
            }
        }

        public bool IncludeNonZeroResourceUtilizationOnly
        {
            get
            {
                // Uses the non-zero box that belongs to the active mode: the quote group box in
                // tag mode and the RFQ box in RFQ mode. Scratch and default seller mode always
                // yield false.
                return (rbQuoteGroupTag.Checked && checkNonZeroUtilizationQuoteGroup.Checked) ||
                    (mShowRFQ && rbRFQ.Checked && checkNonZeroUtilizationRFQ.Checked);
            }
        }

		public bool IncludeUtilizedQuoteGroupsOnly
		{
			get
			{
				// Only meaningful in tag mode; GetQuoteGroupTags and PopulateFilterListView use it
				// to drop unutilized tags.
				return rbQuoteGroupTag.Checked && checkUtilizedQuoteGroups.Checked;
			}
		}
        
        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Persists the filter list configuration, every option box and the create mode under keys
        /// prefixed Quote or RFQ, depending on the layout. The RFQ non-zero box is saved only in
        /// the quote layout and the cost item identifier only in the other. The dialog never calls
        /// this itself.
        /// </summary>
        public void SaveUserPreferences()
		{
            if (mShowRFQ)
            {
                lvFilter.SaveConfiguration("CreateQuote_FilterListSort");
                UserPreferences.SaveBooleanSetting(checkNonZeroUtilizationQuoteGroup.Checked, "QuoteNonZeroUtilizationQuoteGroup", true);
                UserPreferences.SaveBooleanSetting(checkNonZeroUtilizationRFQ.Checked, "QuoteNonZeroUtilizationRFQ", true);
                UserPreferences.SaveBooleanSetting(checkUtilizedQuoteGroups.Checked, "QuoteUtilizedQuoteGroupsOnly", true);
                UserPreferences.SaveBooleanSetting(checkDefaultSellerEachQuoteGroup.Checked, "QuoteDefaultSellerEachQuoteGroup", true);
                SaveCreateMode("QuoteCreateMode");
            }
            else
            {
                lvFilter.SaveConfiguration("CreateRFQ_FilterListSort");
                UserPreferences.SaveUserPreference(CostItemIdentifierPreferenceName, cboCostItemIdentifier.SelectedItem as string);
                UserPreferences.SaveBooleanSetting(checkNonZeroUtilizationQuoteGroup.Checked, "RFQNonZeroUtilizationQuoteGroup", true);
                UserPreferences.SaveBooleanSetting(checkUtilizedQuoteGroups.Checked, "RFQUtilizedQuoteGroupsOnly", true);
                UserPreferences.SaveBooleanSetting(checkDefaultSellerEachQuoteGroup.Checked, "RFQDefaultSellerEachQuoteGroup", true);
                SaveCreateMode("RFQCreateMode");
            }
        }

        #endregion Public Methods

        #region Private Methods

		/// <summary>
		/// Mirrors SaveUserPreferences with the same keys. An unknown or missing stored mode falls
		/// back to scratch. In the RFQ layout there is no CreateFromRFQ case, so a stored RFQ mode
		/// also lands on scratch.
		/// </summary>
		private void LoadUserPreferences()
		{
            if (mShowRFQ)
            {
                lvFilter.LoadConfiguration("CreateQuote_FilterListSort");
                checkNonZeroUtilizationQuoteGroup.Checked = UserPreferences.IsCheckedByDefault("QuoteNonZeroUtilizationQuoteGroup", true);
                checkNonZeroUtilizationRFQ.Checked = UserPreferences.IsCheckedByDefault("QuoteNonZeroUtilizationRFQ", true);
                checkUtilizedQuoteGroups.Checked = UserPreferences.IsCheckedByDefault("QuoteUtilizedQuoteGroupsOnly", true);
                checkDefaultSellerEachQuoteGroup.Checked = UserPreferences.IsCheckedByDefault("QuoteDefaultSellerEachQuoteGroup", true);

                switch (GetCreateMode("QuoteCreateMode"))
                {
                    case CreateModeScratch:
                        rbScratch.Checked = true;
                        break;
                    case CreateModeQuoteGroup:
                        rbQuoteGroupTag.Checked = true;
                        break;
                    case CreateModeRFQ:
                        rbRFQ.Checked = true;
                        break;
	                case CreateModeDefaultSeller:
				        rbDefaultSeller.Checked = true;
				        break;
	                default:
				        rbScratch.Checked = true;
				        break;
                }
            }
            else
            {
                lvFilter.LoadConfiguration("CreateRFQ_FilterListSort");
                // If the stored value is absent or not among the items, nothing is selected, and
                // the first item is chosen below.
                cboCostItemIdentifier.SelectedItem = UserPreferences.GetUserPreference(CostItemIdentifierPreferenceName);
                if (cboCostItemIdentifier.SelectedIndex < 0)
                {
                    cboCostItemIdentifier.SelectedIndex = 0;
                }
                checkNonZeroUtilizationQuoteGroup.Checked = UserPreferences.IsCheckedByDefault("RFQNonZeroUtilizationQuoteGroup", true);
                checkUtilizedQuoteGroups.Checked = UserPreferences.IsCheckedByDefault("RFQUtilizedQuoteGroupsOnly", true);
                checkDefaultSellerEachQuoteGroup.Checked = UserPreferences.IsCheckedByDefault("RFQDefaultSellerEachQuoteGroup", true);

                switch (GetCreateMode("RFQCreateMode"))
                {
                    case CreateModeScratch:
                        rbScratch.Checked = true;
                        break;
                    case CreateModeQuoteGroup:
                        rbQuoteGroupTag.Checked = true;
                        break;
                    case CreateModeDefaultSeller:
				        rbDefaultSeller.Checked = true;
				        break;
                    default:
                        rbScratch.Checked = true;
                        break;
                }
            }
		}

		/// <summary>
		/// Writes the mode only when the checked radio button differs from the stored value.
		/// Because GetCreateMode reports scratch when nothing is stored, choosing scratch with no
		/// stored value writes nothing, yet it still reads back as scratch.
		/// </summary>
		private void SaveCreateMode(string name)
		{
			string mode = GetCreateMode(name);
            if (rbScratch.Checked && !Object.Equals(mode, CreateModeScratch))
			{
                UserPreferences.SaveUserPreference(name, CreateModeScratch);
			}
			else if (rbQuoteGroupTag.Checked && !Object.Equals(mode, CreateModeQuoteGroup))
			{
                UserPreferences.SaveUserPreference(name, CreateModeQuoteGroup);
			}
			else if (rbDefaultSeller.Checked && !Object.Equals(mode, CreateModeDefaultSeller))
			{
                UserPreferences.SaveUserPreference(name, CreateModeDefaultSeller);
			}
			else if (mShowRFQ && rbRFQ.Checked && !Object.Equals(mode, CreateModeRFQ))
			{
                UserPreferences.SaveUserPreference(name, CreateModeRFQ);
			}
		}

		/// <summary>
		/// Treats a null or empty preference as CreateFromScratch.
		/// </summary>
		private string GetCreateMode(string name)
		{
			string mode = UserPreferences.GetUserPreference(name);
			return !string.IsNullOrEmpty(mode) ? mode : CreateModeScratch;
		}

		/// <summary>
		/// Fills shared caption templates with quote names or short RFQ names, depending on the
		/// layout.
		/// </summary>
		private void SetCaptions()
		{
            if (mShowRFQ)
            {
                rbScratch.Text = string.Format(UIContent.QuoteCreationDialogCreateFromScratchCaption, UIContent.ReadableNameQuote);
                rbQuoteGroupTag.Text = string.Format(UIContent.QuoteCreationDialogCreateFromQuoteGroupCaption, UIContent.ReadableNameQuote);
                rbRFQ.Text = string.Format(UIContent.QuoteCreationDialogCreateFromRFQCaption, UIContent.HumanReadableNameQuoteFactory);
                checkNonZeroUtilizationQuoteGroup.Text = string.Format(UIContent.QuoteCreationDialogNonZeroUtilizationCaption, UIContent.ReadableNameQuote.ToLower());
                checkNonZeroUtilizationRFQ.Text = string.Format(UIContent.QuoteCreationDialogNonZeroUtilizationCaption, UIContent.ReadableNameQuote.ToLower());
                rbDefaultSeller.Text = string.Format(UIContent.QuoteCreationDialogDefaultSellerCaption, UIContent.HumanReadableNameQuoteFactory);
                lblDefaultSellerHelp.Text = string.Format(UIContent.QuoteCreationDialogDefaultSellerHelpCaption, UIContent.ReadableNameQuote, UIContent.QuoteCreationDialogDefaultSellerHelpCaptionQuote);
                checkDefaultSellerEachQuoteGroup.Text = string.Format(UIContent.QuoteCreationDialogDefaultSellerEachQuoteGroupCaption, UIContent.ReadableNameQuote);
            }
            else
            {
                rbScratch.Text = string.Format(UIContent.QuoteCreationDialogCreateFromScratchCaption, UIContent.ReadableNameRFQShort);
                rbQuoteGroupTag.Text = string.Format(UIContent.QuoteCreationDialogCreateFromQuoteGroupCaption, UIContent.ReadableNameRFQShort);
                checkNonZeroUtilizationQuoteGroup.Text = string.Format(UIContent.QuoteCreationDialogNonZeroUtilizationCaption, UIContent.ReadableNameRFQShort);
                rbDefaultSeller.Text = string.Format(UIContent.QuoteCreationDialogDefaultSellerCaption, UIContent.HumanReadableNameRFQFactory);
                lblDefaultSellerHelp.Text = string.Format(UIContent.QuoteCreationDialogDefaultSellerHelpCaption, UIContent.ReadableNameRFQShort, UIContent.QuoteCreationDialogDefaultSellerHelpCaptionRFQ);
                checkDefaultSellerEachQuoteGroup.Text = string.Format(UIContent.QuoteCreationDialogDefaultSellerEachQuoteGroupCaption, UIContent.ReadableNameRFQShort);
            }
        }

        /// <summary>
        /// Always clears the list but refills it only in tag mode. It fetches the (possibly
        /// filtered) tags, then drops selected GUIDs whose tag no longer exists, is deleted, or is
        /// unutilized while the utilized-only filter is on, and finally shows the tags with the
        /// surviving selection.
        /// </summary>
        private void PopulateFilterListView()
        {
            lvFilter.ListView.Items.Clear();
            if (CreateFromQuoteGroupTag)
            {
                using (new WaitCursor())
                {
                    ArrayList children = GetQuoteGroupTags();
                    try
                    {
                        if (IncludeUtilizedQuoteGroupsOnly)
                        {
				            // The business object thread lock is taken only when utilization
				            // checks will run, and the finally block releases it under the same
				            // condition.
				            BusinessObjectFactory.LockBusinessObjectThread();
                        }
                        for (int i = 0; i < mSelectedQuoteGroupUIDs.Count; i++)
			            {
				            Guid guid = (Guid)mSelectedQuoteGroupUIDs[i];
				            // Empty GUIDs are kept in the selection but never looked up.
				            if (guid != Guid.Empty)
				            {
					            QuoteGroupTag quoteGroupTag = mQuoteGroupTagFactory.GetQuoteGroupTag(mJob, guid);
					            if (quoteGroupTag == null || quoteGroupTag.IsDeleted || (IncludeUtilizedQuoteGroupsOnly && !IsQuoteGroupTagUtilized(quoteGroupTag)))
					            {
                                    // remove from list
						            mSelectedQuoteGroupUIDs.RemoveAt(i--);
					            }
				            }
			            }
                    }
                    finally
                    {
                        if (IncludeUtilizedQuoteGroupsOnly)
                        {
                            BusinessObjectFactory.UnlockBusinessObjectThread();
                        }
                    }

                    // Passes this dialog as the IUser, so IUser.CreateItem turns each tag into a
                    // list item.
                    lvFilter.PopulateListView(this, children, mSelectedQuoteGroupUIDs, true);
                }
            }
        }

        /// <summary>
        /// Returns the job's quote group tags sorted. When the utilized-only filter is on, the list
        /// is copied first so removals affect only the copy, and each tag is checked under the
        /// business object thread lock.
        /// </summary>
        private ArrayList GetQuoteGroupTags()
        {
            ArrayList children = mQuoteGroupTagFactory.GetBusinessObjects(mJob);
            children.Sort();

            if (IncludeUtilizedQuoteGroupsOnly)
            {
                children = new ArrayList(children);
                try
                {
                    BusinessObjectFactory.LockBusinessObjectThread();
                    // The index advances only when the element is kept, because RemoveAt shifts
                    // the next element into slot i.
                    for (int i = 0; i < children.Count; /* just the condition - the indexer is updated in the loop */)
                    {
                        if (!IsQuoteGroupTagUtilized((QuoteGroupTag)children[i]))
                        {
                            children.RemoveAt(i);
                        }
                        else
                        {
                            ++i;
                        }
                    }
                }
                finally
                {
                    BusinessObjectFactory.UnlockBusinessObjectThread();
                }
            }

            return children;
        }

        /// <summary>
        /// Walks the tag factory's child relations, considering only those whose child factory is a
        /// cost item or resource factory. For each one it fetches the job's children whose linking
        /// column holds the tag's UID. Any cost item counts as utilization; resources count only
        /// when IsUtilized is set. It returns false when no relation yields a match.
        /// </summary>
        private bool IsQuoteGroupTagUtilized(QuoteGroupTag quoteGroupTag)
        {
            BusinessObjectManager businessObjectManager = BusinessObjectManager.Instance;

            foreach (BusinessObjectRelation relation in mQuoteGroupTagFactory.ChildRelations)
            {
                BusinessObjectFactory factory = businessObjectManager.GetFactory(relation.ChildTableName);
                bool isCostItem = factory is CostItemFactory;
                bool isResource = factory is ResourceFactory;
                if (isCostItem || isResource)
                {
                    ColumnInfo child = factory.GetColumnInfo(relation.ChildColumnName);

					ArrayList children = factory.GetBusinessObjects(mJob, child.mColumnName, quoteGroupTag.UID);

                    if (isCostItem && children.Count > 0)
                    {
                        return true;
                    }
                    else if (isResource)
                    {
                        foreach (Resource resource in children)
				        {
					        if (resource.IsUtilized)
					        {
						        return true;
					        }
				        }
			        }
                }
            }
            
            return false;
        }

		#endregion Private Methods

		#region Event Handlers

        private void HandleFilterListViewSelectedValuesRequested(object sender, SelectedValuesRequestedEventArgs e)
		{
			// Outside tag mode the request is cancelled. Otherwise the list view gets the same
			// ArrayList instance, not a copy.
			e.Cancel = !CreateFromQuoteGroupTag;
			e.SelectedValues = mSelectedQuoteGroupUIDs;
			e.UseDescription = false;
		}

		/// <summary>
		/// Radio buttons raise CheckedChanged both when unchecked and when checked, so enabling is
		/// redone only on the checked event. The tag list is rebuilt on either event of the tag
		/// button, so leaving tag mode clears it, and on every change of the utilized-only box.
		/// </summary>
		private void HandleCheckedChanged(object sender, EventArgs e)
		{
			if (sender is RadioButton && ((RadioButton)sender).Checked)
			{
				SetControlEnabled(lvFilter, CreateFromQuoteGroupTag);
				SetControlEnabled(checkNonZeroUtilizationQuoteGroup, CreateFromQuoteGroupTag);
				SetControlEnabled(checkUtilizedQuoteGroups, CreateFromQuoteGroupTag);
                if (mShowRFQ)
                {
                    SetControlEnabled(checkNonZeroUtilizationRFQ, CreateFromRFQ);
                }
				SetControlEnabled(checkDefaultSellerEachQuoteGroup, CreateFromDefaultSellerData);
				SetControlEnabled(lblDefaultSellerHelp, CreateFromDefaultSellerData);
			}

			if (sender == rbQuoteGroupTag || sender == checkUtilizedQuoteGroups)
			{
				PopulateFilterListView();
			}
		}

		#endregion Event Handlers

        #region IUser Members

        Item IUser.CreateItem(object obj)
        {
            // Produces an item keyed by the tag's UID with its description. It returns null
            // outside tag mode or for anything that is not a QuoteGroupTag.
            return CreateFromQuoteGroupTag && obj is QuoteGroupTag ? new Item(((QuoteGroupTag)obj).UID, ((QuoteGroupTag)obj).Description) : null;
        }

		bool IUser.UseDescription
		{
			get
			{
				return false;
			}
		}

		#endregion IUser Members
    }
}
