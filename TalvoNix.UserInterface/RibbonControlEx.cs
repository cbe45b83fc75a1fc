/*
 * Ribbon control that keeps its own layout per form type. InitSettings reads a stored layout for
 * LayoutKey from RibbonLayoutSettings, or imports a matching default XML layout from the install
 * folder when none is stored. It then hooks the quick-access toolbar so that each change is saved
 * back. Saving builds a model through ResultModelCreator.Instance and serializes it with
 * XmlXtraSerializer, and ApplyCustomizationSettings checks the form type ID of a model before
 * applying it. ChangesInProgress and AllowSavingRibbonLayout suppress saving around merges, and
 * the mAlt* fields are read and filled by the view-info classes in RibbonViewInfoEx.cs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Customization;
using DevExpress.XtraBars.Ribbon.Internal;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface.Drawing;
using TalvoNix.UtilityServices.Configuration;
using DevExpress.Utils.Drawing;
using DevExpress.Skins;
using System.Collections.Generic;
using System.Linq;

namespace TalvoNix.UserInterface
{
    [ToolboxItem(true)]
	public class RibbonControlEx : RibbonControl
	{
		// Base API
		public string LayoutKey
		{
			// Storage key for the layout: a form type ID of "Orders" gives "RibbonLayout_Orders".
			// LoadCorporateRibbonLayoutFromXML strips this 13-character prefix off again.
			get { return "RibbonLayout_" + mFormTypeID; }
		}

		#region ===== SetFormTitleColor =====

		/// <summary>
		/// Stores the alternate palette colour names and clears the cached form-caption,
		/// quick-access and tab-header copies, so the view-info classes rebuild them with the new
		/// colours on their next paint. A null header colour name turns the alternate header
		/// colouring off.
		/// </summary>
		public void SetFormTitleColor(string paletteColorNameFormHeader, string paletteColorNameContextTabPage)
		{
			this.mAltElementTabHeader = null;
			this.mAltElementQuickAccess = null;
			this.mAltElementFormCaption = null;
			this.mAltPaletteColorNameFormHeader = paletteColorNameFormHeader;
			this.mAltPaletteColorNameContextTabPage = paletteColorNameContextTabPage;
		}

		/// <summary>
		/// Set once by InitSettings, written into saved models and compared against loaded ones.
		/// </summary>
		internal string mFormTypeID;

		internal string mAltPaletteColorNameFormHeader;
		internal SkinElement mAltElementFormCaption;
		internal SkinElement mAltElementQuickAccess;
		internal SkinElement mAltElementTabHeader;

		internal string mAltPaletteColorNameContextTabPage;
		internal SkinElement mAltElementContextTabPage;

        #endregion

		#region ===== Layout Loading =====

		/// <summary>
		/// Makes InitSettings run its loading and event hookup only once per control.
		/// </summary>
		bool mIsInitialized;
		/// <summary>
		/// False only while a MergeRibbon or UnMergeRibbon overload that was given false is
		/// running; SaveLayout does nothing while it is false.
		/// </summary>
		private bool AllowSavingRibbonLayout { get; set; } = true;

		/// <summary>
		/// Optional lower bound on the ribbon height, applied in RibbonViewInfoEx.CalcMinHeight.
		/// </summary>
		public int? MinHeight { get; set; }

		public RibbonControlEx()
		{
		}

		protected override RibbonViewInfo CreateViewInfo()
		{
			return new RibbonViewInfoEx(this);
		}

		#region Loading Logic

		/// <summary>
		/// Selects the first visible page of the merged categories. When there is none, it falls
		/// back to the page named rpSetup, and if that page is missing too the selection stays as
		/// it is.
		/// </summary>
		public void SelectMergedPage()
		{
			bool selectedDefaultPage = true;
			int mergedCategoriesCount = this.MergedCategories?.Count ?? 0;
			if (mergedCategoriesCount > 0)
			{
				var pages = this.MergedCategories?.OfType<RibbonPageCategory>().SelectMany(c => c.Pages).Where(p => p.Visible) ?? Enumerable.Empty<RibbonPage>();
				RibbonPage firstPg = pages.FirstOrDefault();

				if (firstPg != null)
				{
					this.SelectedPage = firstPg;
					selectedDefaultPage = false;
				}
			}
            if (selectedDefaultPage)
            {
                SelectPage("rpSetup");
            }
		}

		/// <summary>
		/// Linear search of Pages by control Name; returns the first match or null.
		/// </summary>
		public RibbonPage FindPage(string id)
		{
			foreach (RibbonPage ribPg in this.Pages)
			{
				if (ribPg.Name == id)
				{
					return ribPg;
				}
			}
			return null;
		}

		public bool SelectPage(string id)
		{
			RibbonPage page = this.FindPage(id);

			if (page != null)
			{
                this.SelectedPage = page;
            }
			return page != null;
		}
        #endregion

        /// <summary>
        /// Later calls are ignored, so the form type ID cannot change after the first call. A
        /// stored layout that is null or has zero length counts as none. The toolbar handlers are
        /// attached only after loading, so applying the loaded layout triggers no save.
        /// </summary>
        public void InitSettings(string formTypeID)
        {
            if (mIsInitialized)
            {
                return;
            }
            mIsInitialized = true;

            this.mFormTypeID = formTypeID;

            byte[] xml = RibbonLayoutSettings.GetRibbonLayout(this.LayoutKey);

            if (xml != null
                && xml.Length > 0)
            {
                this.LoadLayoutFromBinary(xml);
            }
            else
            {
                this.LoadCorporateRibbonLayoutFromXML(this.LayoutKey);
            }

            this.Toolbar.LinksChanged += new LinksChangedEventHandler(this.HandleToolbarLinksChanged);
            this.Toolbar.ItemLinks.LinkChanged += new EventHandler(this.HandleToolbarLinkChanged);

            ItemsVertAlign = VertAlignment.Top;
        }

        #endregion

        /// <summary>
        /// True while the overridden MergeRibbon runs, so the toolbar handlers skip saving the link
        /// changes the merge makes.
        /// </summary>
        internal bool ChangesInProgress;

        protected override void MergeRibbon(RibbonControl ribbon, DefaultBoolean hideChildRibbon)
        {
            try
            {
                this.ChangesInProgress = true;
                base.MergeRibbon(ribbon, hideChildRibbon);
            }
            finally
            {
                this.ChangesInProgress = false;
            }
        }

        /// <summary>
        /// Calls the base implementation directly, so ChangesInProgress is not set here, and saving
        /// during this merge is held back only when allowSavingRibbonLayout is false. The finally
        /// block restores the flag even if the merge throws.
        /// </summary>
        public void MergeRibbon(RibbonControl ribbon, DevExpress.Utils.DefaultBoolean hideChildRibbon, bool allowSavingRibbonLayout = true)
        {
            this.AllowSavingRibbonLayout = allowSavingRibbonLayout;
            try
            {
                base.MergeRibbon(ribbon, hideChildRibbon);
            }
            finally
            {
                this.AllowSavingRibbonLayout = true;
            }
        }

        public void UnMergeRibbon(bool allowSavingRibbonLayout = true)
        {
            this.AllowSavingRibbonLayout = allowSavingRibbonLayout;
            try
            {
                base.UnMergeRibbon();
            }
            finally
            {
                this.AllowSavingRibbonLayout = true;
            }
        }
        /// <summary>
        /// Each added or removed toolbar link saves the whole layout at once, unless a merge is
        /// running or the control is disposed.
        /// </summary>
        private void HandleToolbarLinksChanged(object sender, CollectionChangeEventArgs e)
        {
            if (!this.ChangesInProgress && !this.IsDisposed)
            {
                this.SaveLayout();
            }
        }

        private void HandleToolbarLinkChanged(object sender, EventArgs e)
        {
            if (!this.ChangesInProgress && !this.IsDisposed)
            {
                this.SaveLayout();
            }
        }
        protected override DevExpress.XtraBars.Ribbon.Internal.RibbonCustomizationPopupMenu CreateRibbonCustomizationPopupMenu()
        {
            return new RibbonCustomizationPopupMenuEx(this);
        }

        /// <summary>
        /// Names of bar items whose quick-access membership the context menu may not change (see
        /// RibbonCustomizationPopupMenuEx); the set ignores duplicates.
        /// </summary>
        private HashSet<string> mPredefinedQuickAccessIDs = new HashSet<string>();

        public void AddQuickAccessPredefinedItem(string id)
        {
            mPredefinedQuickAccessIDs.Add(id);
        }

        public bool IsQuickAccessPredefinedItem(string id)
        {
            return mPredefinedQuickAccessIDs.Contains(id);
        }

        #region ===== Layout serialization =====
        /// <summary>
        /// Imports the first XML file in the folder in which any element below the root has exactly
        /// the form type ID as its value. The folder path is appended directly to InstallPath, so
        /// InstallPath must end with a separator. Any exception, for example from a malformed file,
        /// stops the scan and goes to ErrorHandler.
        /// </summary>
        private void LoadCorporateRibbonLayoutFromXML(string name)
        {
            var pathToDefaultLayouts = string.Format("{0}AppResources\\DefaultCorporateRibbonLayouts", AppConfiguration.Instance.InstallPath);
            try
            {
                if (!Directory.Exists(pathToDefaultLayouts))
                {
                    return;
                }

                name = name.Substring(13);
                var directory = new DirectoryInfo(pathToDefaultLayouts);

                foreach (var file in directory.GetFiles("*.xml"))
                {
                    var fullPath = string.Format(@"{0}\{1}", pathToDefaultLayouts, file.Name);

                    var doc = XDocument.Load(fullPath);
                    // XElement.Value concatenates all text inside an element, so for key
                    // "RibbonLayout_Orders" an element such as <Form>Orders</Form> matches, but
                    // one whose text is "Orders2" does not.
                    var found = doc.Nodes().OfType<XElement>().DescendantNodes().OfType<XElement>()
                        .Where(x => x.Value == name).Count();

                    if (found > 0)
                    {
                        this.ImportSettingsFromXMLCore(fullPath);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorHandler.HandleExceptionStatic(e);
            }
        }


        /// <summary>
        /// Uses the model's type name as the application name, matching SaveLayoutToBinary, and
        /// then applies the model. Errors are logged and reported through ErrorHandler rather than
        /// thrown.
        /// </summary>
        private void LoadLayoutFromBinary(byte[] bytes)
        {
            RibbonCustomizationModel model = null;

            try
            {
                using (MemoryStream memStream = new MemoryStream(bytes))
                {
                    model = new RibbonCustomizationModel(this);
                    XtraSerializer serializer = new XmlXtraSerializer();
                    serializer.DeserializeObject(model, memStream, this.GetApplicationName(model));
                }
            }
            catch (Exception ex)
            {
                TalvoNix.UtilityServices.Configuration.LogManager.Log(ex);
                ErrorHandler.Instance.HandleException(ex);
            }
            if (model == null)
            {
                return;
            }
            this.ApplyCustomizationSettings(model);
        }


        /// <summary>
        /// Any result other than OK leaves the ribbon unchanged and unsaved. The result model is
        /// read before the dialog is disposed, and is then applied and saved.
        /// </summary>
        protected override void OnCustomizeRibbon()
        {
            RibbonCustomizationModel model;
            using (RibbonCustomizationForm form = new RibbonCustomizationFormEx(this))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowIcon = false;

                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                model = form.GetResult();
            }
            this.ApplyCustomizationSettings(model);

            this.SaveLayout();
        }

        protected override bool ShowCustomizationOption
        {
            get
            {
                return this.AllowCustomization ;
            }
        }

        /// <summary>
        /// On a serialization failure, SaveLayoutToBinary returns null and that null is what gets
        /// stored.
        /// </summary>
        private void SaveLayout()
        {
            if (this.AllowSavingRibbonLayout)
            {
                RibbonLayoutSettings.SaveRibbonLayout(this.LayoutKey, this.SaveLayoutToBinary());
            }
        }

        /// <summary>
        /// When InitStatic has run, ResultModelCreator.Instance is a ResultModelCreatorEx, so the
        /// model also carries the form type ID and the quick-access settings.
        /// </summary>
        private byte[] SaveLayoutToBinary()
        {
            RunTimeRibbonTreeView treeView = new RunTimeRibbonTreeView();
            treeView.Ribbon = this;
            treeView.CreateTree();
            RibbonCustomizationModel model = ResultModelCreator.Instance.Create(treeView, this);
            
            byte[] array = null;

            try
            {
                var serializer = new XmlXtraSerializer() ;
                this.GetApplicationName(model);

                using (MemoryStream memStream = new MemoryStream())
                {
                    serializer.SerializeObject(model, memStream, this.GetApplicationName(model));
                    array = memStream.ToArray();
                }
            }
            catch (Exception ex)
            {
                TalvoNix.UtilityServices.Configuration.LogManager.Log(ex);
                ErrorHandler.Instance.HandleException(ex);
            }
            return array;
        }

        /// <summary>
        /// Empty override, so the base routine for making the current layout the default does not
        /// run.
        /// </summary>
        protected override void SetCurrentLayoutAsDefaultCore()
        {
        }
        

        /// <summary>
        /// Serializing and deserializing both take the name from here, so the two sides pass the
        /// same name.
        /// </summary>
        private string GetApplicationName(RibbonCustomizationModel model)
        {
            return ((object)model).GetType().FullName;
        }

        /// <summary>
        /// A model saved for another form type is not applied: a message naming both IDs is shown
        /// and the base apply is skipped. The quick-access settings are applied in either case.
        /// </summary>
        protected override void ApplyCustomizationSettings(RibbonCustomizationModel model)
        {
            if (model.CommonSettings.FormTypeID != this.mFormTypeID)
            {
                Utility.MessageBoxShow(String.Format(UIContent.RibbonLayoutFormTypeMismatch,
                    model.CommonSettings.FormTypeID,
                    this.mFormTypeID));

            }
            else
            {
                base.ApplyCustomizationSettings(model);
            }

            if (model.CommonSettings.QuickAccessItemSettings != null)
            {
                foreach (var settings in model.CommonSettings.QuickAccessItemSettings)
                {
                    // Items are matched by name, and names no longer on the ribbon are skipped. An
                    // item missing from the toolbar is added first, so a stored entry restores
                    // both membership and visibility.
                    BarItem foundItem = this.Items[settings.BarItemName];
                    if (foundItem != null)
                    {
                        BarItemLink link = this.QuickToolbarItemLinks.FirstOrDefault(l => l.Item == foundItem);
                        if (link == null)
                        {
                            link = this.QuickToolbarItemLinks.Add(foundItem);
                        }
                        link.Visible = settings.Visible;
                    }
                }
            }
        }
        #endregion

        #region ==== Cleanup ===

        /// <summary>
        /// Detaches the toolbar handlers before disposal, so no save is attempted while the control
        /// is torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.Toolbar.LinksChanged -= new LinksChangedEventHandler(this.HandleToolbarLinksChanged);
            this.Toolbar.ItemLinks.LinkChanged -= new EventHandler(this.HandleToolbarLinkChanged);
            base.Dispose(disposing);
        }
	        #endregion
	}
}
