// Stand-in for DevExpress.XtraBars, DevExpress.XtraBars.Ribbon (with its ViewInfo, Customization,
// Internal and Drawing namespaces), DevExpress.XtraBars.Docking and DevExpress.XtraBars.Customization
// (DevExpress WinForms). The ribbon shows its pages as tabs, each page's groups as a tool strip with
// separators (each group's caption under it) and each item as a button; clicking an item raises its ItemClick. The application button
// (left of the pages) drops its control down, the backstage view with its commands as a column of
// buttons. A minimized ribbon shows its page headers; a click on one opens the pages until an item or
// another control is clicked; the ribbon takes no focus from the control the user was in. A ribbon form docks its ribbon at the top and raises MdiChildActivate at each activation of a child. A child form's ribbon can be merged into the main ribbon (its pages are shown
// there until unmerged). The dock manager adds panels to the edges of its form or container control
// (or floating forms) that host controls, a panel docked as a tab of another shows in their tab
// container, and saves and restores which panels are shown where (and in which tab container) as XML. The customization model is
// saved and read with the XML serializer. A ribbon that allows customization offers "Customize the Ribbon..." on a
// right click; its form lists the pages, groups and items with a check box each, and the unchecked ones are hidden.
// View infos and painters exist for the program's overrides and draw nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

	public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

	public class BarItemImageOptions
	{
		public Image Image { get; set; }
		public Image LargeImage { get; set; }
		public Utils.Svg.SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public int ImageIndex { get; set; } = -1;
		public int LargeImageIndex { get; set; } = -1;
	}

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, BarItemLink link)
		{
			Item = item;
			Link = link;
		}

		public BarItem Item { get; }
		public BarItemLink Link { get; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>A command of a ribbon or bar; ItemClick fires when the user clicks one of its links.</summary>
	public class BarItem : Component
	{
		private string mCaption;
		private bool mEnabled = true;
		private BarItemVisibility mVisibility;

		public int Id { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string Hint { get; set; }
		public string KeyTip { get; set; }
		/// <summary>
		/// The stub reads no shortcut: pressing ItemShortcut does not click the item, unlike
		/// DevExpress, where the shortcut runs the item's command.
		/// </summary>
		public Keys ItemShortcut { get; set; }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public Utils.SuperToolTip SuperTip { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public RibbonControl Manager { get; internal set; }
		public List<BarItemLink> Links { get; } = new List<BarItemLink>();
		public event ItemClickEventHandler ItemClick;

		public string Caption { get => mCaption; set { mCaption = value; Changed(); } }
		public bool Enabled { get => mEnabled; set { mEnabled = value; Changed(); } }
		public BarItemVisibility Visibility { get => mVisibility; set { mVisibility = value; Changed(); } }

		private void Changed()
		{
			foreach (var link in Links) link.Update();
		}

		/// <summary>Clicks the item as the user would.</summary>
		public void PerformClick() => OnClick(Links.FirstOrDefault());

		internal virtual void OnClick(BarItemLink link)
		{
			if (!mEnabled) return;
			var e = new ItemClickEventArgs(this, link);
			ItemClick?.Invoke(this, e);
			Manager?.RaiseItemClick(e);
		}

		internal virtual ToolStripItem CreateToolStripItem() => new ToolStripButton();
	}

	public class BarButtonItem : BarItem
	{
		public BarButtonItem()
		{
		}

		public BarButtonItem(RibbonControl manager, string caption)
		{
			Manager = manager;
			Caption = caption;
		}

		private bool mDown;

		/// <summary>
		/// Clicking a button item never changes Down here, whatever its ButtonStyle, and
		/// DropDownControl is never shown. In DevExpress, a Check-style button toggles Down on each
		/// click and a drop-down button opens its popup.
		/// </summary>
		public BarButtonStyle ButtonStyle { get; set; }
		public Utils.Menu.DXPopupMenu DropDownControl { get; set; }

		/// <summary>Whether the button is pressed (a check button shown checked).</summary>
		public bool Down
		{
			get => mDown;
			set
			{
				mDown = value;
				foreach (var link in Links) link.Update();
			}
		}
	}

	public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

	public class BarCheckItem : BarItem
	{
		private bool mChecked;

		public bool Checked
		{
			get => mChecked;
			set
			{
				if (mChecked == value) return;
				mChecked = value;
				foreach (var link in Links) link.Update();
				CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
			}
		}

		public event ItemClickEventHandler CheckedChanged;

		internal override void OnClick(BarItemLink link)
		{
			Checked = !Checked;
			base.OnClick(link);
		}
	}

	public class BarStaticItem : BarItem
	{
	}

	public class BarSubItem : BarItem
	{
		/// <summary>
		/// This list holds items rather than links, and the sub item is shown as a plain button
		/// that opens no menu. In DevExpress, a sub item's ItemLinks is a link collection shown as
		/// a drop-down menu.
		/// </summary>
		public List<BarItem> ItemLinks { get; } = new List<BarItem>();
	}

	/// <summary>An item that hosts an editor (its repository item) on the ribbon.</summary>
	public class BarEditItem : BarItem
	{
		private object mEditValue;

		/// <summary>
		/// Edit and EditWidth are never read: the item shows as a plain button with no editor on
		/// it, unlike DevExpress, which hosts the repository item's editor in the ribbon.
		/// </summary>
		public RepositoryItem Edit { get; set; }
		public int EditWidth { get; set; } = 100;

		public object EditValue
		{
			get => mEditValue;
			set
			{
				mEditValue = value;
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public event EventHandler EditValueChanged;
	}

	/// <summary>One place an item is shown (in a page group, the quick access toolbar).</summary>
	public class BarItemLink
	{
		private bool mVisible = true;

		public BarItemLink(BarItem item)
		{
			Item = item;
			item.Links.Add(this);
		}

		public BarItem Item { get; }
		public bool BeginGroup { get; set; }
		public bool IsMerged { get; internal set; }
		internal ToolStripItem ToolStripItem { get; set; }
		internal BarItemLinkCollection Collection { get; set; }
		private string mKeyTip;

		public bool Visible
		{
			get => mVisible;
			set
			{
				mVisible = value;
				Update();
				Collection?.OnLinkChanged(this);
			}
		}

		/// <summary>The keys that pick this link from the keyboard.</summary>
		public string KeyTip
		{
			get => mKeyTip;
			set
			{
				mKeyTip = value;
				Collection?.OnLinkChanged(this);
			}
		}

		internal void Update()
		{
			if (ToolStripItem == null) return;
			ToolStripItem.Text = Item.Caption;
			ToolStripItem.ToolTipText = Item.Hint ?? Item.Caption;
			ToolStripItem.Enabled = Item.Enabled;
			ToolStripItem.Visible = mVisible && Item.Visibility != BarItemVisibility.Never && Item.Visibility != BarItemVisibility.OnlyInCustomizing;
			// Only Image or LargeImage is drawn. ImageIndex, LargeImageIndex and SvgImage are
			// never resolved, unlike DevExpress, which takes an index image from the ribbon's
			// image lists.
			ToolStripItem.Image = Item.ImageOptions.Image ?? Item.ImageOptions.LargeImage;
			if (ToolStripItem is ToolStripButton && Item is BarCheckItem) ((ToolStripButton)ToolStripItem).Checked = ((BarCheckItem)Item).Checked;
			if (ToolStripItem is ToolStripButton && Item is BarButtonItem) ((ToolStripButton)ToolStripItem).Checked = ((BarButtonItem)Item).Down;
		}
	}

	public class BarEditItemLink : BarItemLink
	{
		public BarEditItemLink(BarEditItem item) : base(item)
		{
		}

		public new BarEditItem Item => (BarEditItem)base.Item;
	}

	public class BarItemLinkCollection : List<BarItemLink>
	{
		/// <summary>Raised when a link in the collection changes (its visibility, its key tip).</summary>
		public event EventHandler LinkChanged;
		public event CollectionChangeEventHandler CollectionChanged;

		internal void OnLinkChanged(BarItemLink link) => LinkChanged?.Invoke(link, EventArgs.Empty);

		public new void Add(BarItemLink link)
		{
			base.Add(link);
			link.Collection = this;
			CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, link));
		}

		public new bool Remove(BarItemLink link)
		{
			if (!base.Remove(link)) return false;
			link.Collection = null;
			CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, link));
			return true;
		}

		public new void Clear()
		{
			foreach (var link in this) link.Collection = null;
			base.Clear();
			CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
		}

		public BarItemLink Add(BarItem item)
		{
			var link = item is BarEditItem ? new BarEditItemLink((BarEditItem)item) : new BarItemLink(item);
			Add(link);
			return link;
		}

		public BarItemLink Add(BarItem item, bool beginGroup)
		{
			var link = Add(item);
			link.BeginGroup = beginGroup;
			return link;
		}
	}

	public delegate void LinksChangedEventHandler(object sender, CollectionChangeEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon
{
	public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

	public enum BackstageViewStyle { Default, Office2010, Office2013, MenuOnly }

	public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }

	public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

	/// <summary>A group of items on a ribbon page.</summary>
	public class RibbonPageGroup : Component
	{
		public RibbonPageGroup()
		{
		}

		public RibbonPageGroup(string text)
		{
			Text = text;
		}

		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public bool ShowCaptionButton { get; set; }
		public object Tag { get; set; }
		public RibbonPage Page { get; internal set; }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
	}

	public class RibbonPageGroupCollection : List<RibbonPageGroup>
	{
		internal RibbonPageGroupCollection(RibbonPage page)
		{
			Page = page;
		}

		public RibbonPage Page { get; }
		public RibbonPageGroup this[string name] => this.FirstOrDefault(g => g.Name == name);

		public new void Add(RibbonPageGroup group)
		{
			group.Page = Page;
			base.Add(group);
		}

		public void AddRange(RibbonPageGroup[] groups)
		{
			foreach (var group in groups) Add(group);
		}
	}

	/// <summary>A page (tab) of a ribbon.</summary>
	public class RibbonPage : Component
	{
		public RibbonPage()
		{
			Groups = new RibbonPageGroupCollection(this);
		}

		public RibbonPage(string text) : this()
		{
			Text = text;
		}

		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public object Tag { get; set; }
		public string KeyTip { get; set; }
		public RibbonPageGroupCollection Groups { get; }
		public RibbonPageCategory Category { get; internal set; }
		public RibbonControl Ribbon { get; internal set; }
		public bool IsMerged { get; internal set; }
	}

	public class RibbonPageCollection : List<RibbonPage>
	{
		private readonly RibbonControl mRibbon;
		private readonly RibbonPageCategory mCategory;

		internal RibbonPageCollection(RibbonControl ribbon, RibbonPageCategory category)
		{
			mRibbon = ribbon;
			mCategory = category;
		}

		public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text || p.Name == text);

		public new void Add(RibbonPage page)
		{
			page.Ribbon = mRibbon;
			page.Category = mCategory;
			base.Add(page);
			mRibbon?.RefreshDisplay();
		}

		public void AddRange(RibbonPage[] pages)
		{
			foreach (var page in pages) Add(page);
		}
	}

	public class RibbonPageCategory : Component
	{
		public RibbonPageCategory()
		{
			Pages = new RibbonPageCollection(null, this);
		}

		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public Color Color { get; set; }
		public bool IsDefaultCategory { get; internal set; }
		public RibbonPageCollection Pages { get; }
	}

	public class RibbonPageCategoryCollection : List<RibbonPageCategory>
	{
		public RibbonPageCategory this[string name] => this.FirstOrDefault(c => c.Name == name);
	}

	public class RibbonQuickAccessToolbar
	{
		internal RibbonQuickAccessToolbar(RibbonControl ribbon)
		{
			Ribbon = ribbon;
			ItemLinks.CollectionChanged += (s, e) => LinksChanged?.Invoke(this, e);
		}

		public event LinksChangedEventHandler LinksChanged;

		public RibbonControl Ribbon { get; }
		public bool ShowCustomizeItem { get; set; } = true;
		/// <summary>
		/// RefreshDisplay never shows these links, so the quick access toolbar is not drawn, unlike
		/// DevExpress, which shows it above or below the ribbon.
		/// </summary>
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
	}

	public class RibbonBarItems : List<BarItem>
	{
		private readonly RibbonControl mRibbon;

		internal RibbonBarItems(RibbonControl ribbon)
		{
			mRibbon = ribbon;
		}

		public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);

		public new void Add(BarItem item)
		{
			item.Manager = mRibbon;
			if (!Contains(item)) base.Add(item);
		}

		public void AddRange(BarItem[] items)
		{
			foreach (var item in items) Add(item);
		}

		public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
	}

	public class RibbonCustomizationFormOptions
	{
		public bool AllowEditBarItemPopups { get; set; }
		public bool AllowLinkCustomization { get; set; }
		public bool AllowToolbarCustomization { get; set; } = true;
	}

	public class RibbonOptionsPageCategories
	{
		public bool ShowCaptions { get; set; } = true;
		public int AlphaCategoryColor { get; set; } = 100;
	}

	/// <summary>The ribbon (see the file header).</summary>
	public class RibbonControl : Control, ISupportInitialize
	{
		private readonly PageTabs mTabs = new PageTabs { Dock = DockStyle.Fill };
		private readonly ContextMenuStrip mCustomizationMenu = new ContextMenuStrip();
		private readonly Button mApplicationButton = new Button { Dock = DockStyle.Left, Width = 64, Visible = false, FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(43, 87, 154), ForeColor = Color.White };
		private ToolStripDropDown mApplicationMenu;
		private readonly ToolStrip mMdiChildButtons = new ToolStrip { Dock = DockStyle.None, Anchor = AnchorStyles.Top | AnchorStyles.Right, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
		private readonly List<RibbonPage> mMergedPages = new List<RibbonPage>();
		private RibbonControl mMergedRibbon;
		private bool mMinimized;
		private ShowPageHeadersMode mShowPageHeadersMode;
		private RibbonViewInfo mViewInfo;
		private int mLockDisplay;

		public RibbonControl()
		{
			Dock = DockStyle.Top;
			// The heights are fixed: 116 open, 26 minimized with headers, 0 for an empty ribbon.
			// DevExpress computes the ribbon's height from its skin and contents.
			Height = 116;
			Items = new RibbonBarItems(this);
			Pages = new RibbonPageCollection(this, null);
			Toolbar = new RibbonQuickAccessToolbar(this);
			ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
			SearchEditItem = new BarButtonItem { Name = "SearchEditItem" };
			mTabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
			mCustomizationMenu.Items.Add("Customize the Ribbon...", null, (s, e) => ShowCustomizationForm());
			mCustomizationMenu.Opening += (s, e) => e.Cancel = !ShowCustomizationOption;
			mTabs.ContextMenuStrip = mCustomizationMenu;
			// A minimized ribbon shows its page headers: a click on one opens the pages until an item or another control is clicked.
			mTabs.MouseClick += (s, e) => { if (mMinimized && e.Button == MouseButtons.Left) Height = Height > 26 ? 26 : 116; };
			mTabs.Leave += (s, e) => UpdateHeight();
			Controls.Add(mTabs);
			mApplicationButton.Click += (s, e) => ShowApplicationMenu();
			Controls.Add(mApplicationButton);
			Controls.Add(mMdiChildButtons);
		}

		/// <summary>
		/// The page headers. A click on one takes the focus (a click elsewhere then closes a minimized ribbon's pages), where the
		/// ribbon takes none: an item gives it back to the control that had it before its command runs, so that the command
		/// acts on the grid the user was in.
		/// </summary>
		private sealed class PageTabs : TabControl
		{
			private Control mFocusBefore;

			protected override void WndProc(ref Message m)
			{
				const int WM_LBUTTONDOWN = 0x0201;
				if (m.Msg == WM_LBUTTONDOWN && !ContainsFocus)
				{
					Control focused = FindForm();
					while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null) focused = ((ContainerControl)focused).ActiveControl;
					mFocusBefore = focused == FindForm() ? null : focused;
				}
				base.WndProc(ref m);
			}

			internal void GiveFocusBack()
			{
				if (ContainsFocus && mFocusBefore != null && !mFocusBefore.IsDisposed && mFocusBefore.CanFocus) mFocusBefore.Focus();
			}
		}

		/// <summary>Shows the buttons of the form's maximized child window (minimize, restore, close) at the right of the page headers.</summary>
		internal void ShowMdiChildButtons(Form child)
		{
			mMdiChildButtons.Items.Clear();
			mMdiChildButtons.Visible = AllowMdiChildButtons && child != null && child.WindowState == FormWindowState.Maximized;
			if (!mMdiChildButtons.Visible) return;
			mMdiChildButtons.Items.Add("\u2013", null, (s, e) => child.WindowState = FormWindowState.Minimized);
			mMdiChildButtons.Items.Add("\u2750", null, (s, e) => child.WindowState = FormWindowState.Normal);
			mMdiChildButtons.Items.Add("\u00d7", null, (s, e) => child.Close());
			mMdiChildButtons.Location = new Point(Width - mMdiChildButtons.PreferredSize.Width, 0);
			mMdiChildButtons.BringToFront();
		}

		/// <summary>Drops the application button's control (the backstage view) down under the button.</summary>
		private void ShowApplicationMenu()
		{
			var control = ApplicationButtonDropDownControl;
			if (control == null) return;
			(control as BackstageViewControl)?.RefreshItems();
			if (mApplicationMenu == null)
			{
				mApplicationMenu = new ToolStripDropDown { Padding = Padding.Empty };
				mApplicationMenu.Items.Add(new ToolStripControlHost(control) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = control.Size });
			}
			mApplicationMenu.Items[0].Size = control.Size;
			mApplicationMenu.Show(mApplicationButton, new Point(0, mApplicationButton.Height));
		}

		public RibbonBarItems Items { get; }
		public RibbonPageCollection Pages { get; }
		public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
		public RibbonPageCategoryCollection MergedCategories { get; } = new RibbonPageCategoryCollection();
		public List<RibbonPage> MergedPages => mMergedPages;
		public RibbonQuickAccessToolbar Toolbar { get; }
		public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
		public BarItem ExpandCollapseItem { get; }
		public BarItem SearchEditItem { get; }
		public RibbonCustomizationFormOptions OptionsCustomizationForm { get; } = new RibbonCustomizationFormOptions();
		public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
		/// <summary>
		/// Key tips are stored but never shown; pressing Alt shows no key tips, unlike DevExpress,
		/// where Alt overlays each page and item with its key tip. The same holds for
		/// ApplicationButtonKeyTip and the pages' and links' KeyTip.
		/// </summary>
		public bool AllowKeyTips { get; set; } = true;
		public bool AllowMdiChildButtons { get; set; } = true;
		public bool AutoHideEmptyItems { get; set; }
		public bool ShowQatLocationSelector { get; set; } = true;
		public bool ShowToolbarCustomizeItem { get; set; } = true;
		public bool ShowCategoryInCaption { get; set; } = true;
		public bool AllowCustomization { get; set; }
		public int MaxItemId { get; set; }
		public DefaultBoolean ShowApplicationButton { get; set; }
		public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
		public RibbonControlStyle RibbonStyle { get; set; }
		public RibbonControlStyle GetRibbonStyle() => RibbonStyle == RibbonControlStyle.Default ? RibbonControlStyle.Office2019 : RibbonStyle;
		public bool IsDesignMode => DesignMode;
		public Control ApplicationButtonDropDownControl { get; set; }
		public string ApplicationButtonText { get; set; }
		public string ApplicationButtonKeyTip { get; set; }
		public ImageList Images { get; set; }
		public Utils.SvgImageCollection LargeImages { get; set; }
		public VertAlignment ItemsVertAlign { get; set; }
		public RibbonControl MergedRibbon => mMergedRibbon;
		public event ItemClickEventHandler ItemClick;
		public event EventHandler SelectedPageChanged;
		public event EventHandler Merge;
		public event EventHandler UnMerge;

		internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

		public bool Minimized
		{
			get => mMinimized;
			set
			{
				mMinimized = value;
				UpdateHeight();
			}
		}

		public ShowPageHeadersMode ShowPageHeadersMode
		{
			get => mShowPageHeadersMode;
			set
			{
				mShowPageHeadersMode = value;
				UpdateHeight();
			}
		}

		/// <summary>A ribbon with no pages and no application button (a dialog's) takes no room.</summary>
		private void UpdateHeight()
		{
			bool headers = mShowPageHeadersMode != ShowPageHeadersMode.Hide;
			bool empty = mTabs.TabPages.Count == 0 && (ShowApplicationButton != DefaultBoolean.True || ApplicationButtonDropDownControl == null);
			Height = empty ? 0 : mMinimized ? (headers ? 26 : 0) : 116;
		}

		public RibbonPage SelectedPage
		{
			get => mTabs.SelectedTab?.Tag as RibbonPage;
			set
			{
				var tab = mTabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value);
				if (tab != null) mTabs.SelectedTab = tab;
			}
		}

		public RibbonViewInfo ViewInfo => mViewInfo ?? (mViewInfo = CreateViewInfo());

		protected virtual RibbonViewInfo CreateViewInfo() => new RibbonViewInfo(this);

		protected virtual Internal.RibbonCustomizationPopupMenu CreateRibbonCustomizationPopupMenu() => new Internal.RibbonCustomizationPopupMenu(this);

		protected virtual bool ShowCustomizationOption => AllowCustomization;

		public void BeginInit() => mLockDisplay++;

		public void EndInit()
		{
			if (mLockDisplay > 0) mLockDisplay--;
			RefreshDisplay();
		}

		/// <summary>Shows the pages, groups and items (this ribbon's and the merged ones) again.</summary>
		public void RefreshDisplay()
		{
			if (mLockDisplay > 0) return;
			mApplicationButton.Text = ApplicationButtonText;
			mApplicationButton.Visible = ShowApplicationButton == DefaultBoolean.True && ApplicationButtonDropDownControl != null;
			var selected = SelectedPage;
			mTabs.SuspendLayout();
			try
			{
				mTabs.TabPages.Clear();
				// Pages of categories are listed among the ordinary pages with no colored
				// contextual header, and pages of MergedCategories are not listed at all.
				// DevExpress shows category pages under a colored category caption.
				foreach (var page in Pages.Concat(mMergedPages).Concat(PageCategories.SelectMany(c => c.Pages)).Where(p => p.Visible))
				{
					var tab = new TabPage(page.Text ?? page.Name) { Tag = page };
					var strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), ContextMenuStrip = mCustomizationMenu };
					var groupItems = new List<KeyValuePair<RibbonPageGroup, ToolStripItem[]>>();
					foreach (var group in page.Groups.Where(g => g.Visible))
					{
						if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
						int first = strip.Items.Count;
						foreach (var link in group.ItemLinks)
						{
							if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
							var item = link.Item.CreateToolStripItem();
							item.TextImageRelation = TextImageRelation.ImageAboveText;
							var current = link;
							// The strip lets the mouse go before the command runs, as a button does: a window on another
							// thread (the lost-connection dialog) takes clicks while the command waits.
							item.Click += (s, e) => { UpdateHeight(); strip.Capture = false; mTabs.GiveFocusBack(); current.Item.OnClick(current); };
							link.ToolStripItem = item;
							link.Update();
							strip.Items.Add(item);
						}
						// A group is as wide as its caption, which shows under its items.
						var items = strip.Items.Cast<ToolStripItem>().Skip(first).ToArray();
						int room = TextRenderer.MeasureText(group.Text ?? string.Empty, strip.Font).Width - items.Sum(i => i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal);
						if (items.Length > 0 && room > 0) items[items.Length - 1].Margin += new Padding(0, 0, room, 0);
						groupItems.Add(new KeyValuePair<RibbonPageGroup, ToolStripItem[]>(group, items));
					}
					tab.Paint += (s, e) =>
					{
						foreach (var pair in groupItems)
						{
							var shown = pair.Value.Where(i => i.Available).ToArray();
							if (shown.Length == 0) continue;
							var bounds = new Rectangle(strip.Left + shown[0].Bounds.Left, strip.Bottom + 2, shown[shown.Length - 1].Bounds.Right + shown[shown.Length - 1].Margin.Right - shown[0].Bounds.Left, strip.Font.Height + 2);
							TextRenderer.DrawText(e.Graphics, pair.Key.Text, strip.Font, bounds, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
						}
					};
					strip.Layout += (s, e) => tab.Invalidate();
					tab.Controls.Add(strip);
					mTabs.TabPages.Add(tab);
				}
			}
			finally
			{
				mTabs.ResumeLayout();
			}
			if (selected != null) SelectedPage = selected;
			UpdateHeight();
		}

		public void MergeRibbon(RibbonControl ribbon) => MergeRibbon(ribbon, DefaultBoolean.Default);

		/// <summary>Shows the pages of a child form's ribbon in this one.</summary>
		protected virtual void MergeRibbon(RibbonControl ribbon, DefaultBoolean hideChildRibbon)
		{
			UnMergeRibbon();
			if (ribbon == null) return;
			mMergedRibbon = ribbon;
			foreach (var page in ribbon.Pages)
			{
				page.IsMerged = true;
				mMergedPages.Add(page);
			}
			foreach (var category in ribbon.PageCategories) MergedCategories.Add(category);
			if (hideChildRibbon != DefaultBoolean.False) ribbon.Visible = false;
			RefreshDisplay();
			Merge?.Invoke(this, EventArgs.Empty);
		}

		public void UnMergeRibbon()
		{
			if (mMergedRibbon == null) return;
			foreach (var page in mMergedPages) page.IsMerged = false;
			mMergedPages.Clear();
			MergedCategories.Clear();
			mMergedRibbon.Visible = true;
			mMergedRibbon = null;
			RefreshDisplay();
			UnMerge?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The empty body means ShowCustomizationForm, and so the "Customize the Ribbon..." menu
		/// command, opens nothing unless a derived ribbon overrides this. DevExpress's
		/// ShowCustomizationForm opens its own customization form.
		/// </summary>
		protected virtual void OnCustomizeRibbon()
		{
		}

		/// <summary>Opens the customization form (raises the overridable OnCustomizeRibbon).</summary>
		public void ShowCustomizationForm() => OnCustomizeRibbon();

		/// <summary>Shows the pages, groups and item links the model does not hide, then its quick access settings.</summary>
		protected virtual void ApplyCustomizationSettings(Customization.RibbonCustomizationModel model)
		{
			if (model == null) return;
			var hidden = new HashSet<string>(model.HiddenElements ?? new List<string>());
			foreach (var page in Pages)
			{
				page.Visible = !hidden.Contains(page.Name);
				foreach (var group in page.Groups)
				{
					group.Visible = !hidden.Contains(page.Name + "/" + group.Name);
					foreach (var link in group.ItemLinks) link.Visible = !hidden.Contains(page.Name + "/" + group.Name + "/" + link.Item.Name);
				}
			}
			RefreshDisplay();
			if (model.CommonSettings == null) return;
			foreach (var setting in model.CommonSettings.QuickAccessItemSettings)
			{
				var link = Toolbar.ItemLinks.FirstOrDefault(l => l.Item.Name == setting.BarItemName);
				if (link != null) link.Visible = setting.Visible;
			}
		}

		protected virtual void SetCurrentLayoutAsDefaultCore()
		{
		}

		/// <summary>Applies settings saved as an XML file (a model written by the XML serializer).</summary>
		public void ImportSettingsFromXMLCore(string path)
		{
			var model = new Customization.RibbonCustomizationModel();
			using (var stream = File.OpenRead(path))
			{
				new Utils.Serializing.XmlXtraSerializer().DeserializeObject(model, stream, "Ribbon");
			}
			ApplyCustomizationSettings(model);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			RefreshDisplay();
		}
	}

	/// <summary>A form with a ribbon docked at its top.</summary>
	public class RibbonForm : XtraForm
	{
		private RibbonControl mRibbon;

		/// <summary>A navigation control shown in the form's title bar, if any.</summary>
		public Control NavigationControl { get; set; }

		public RibbonControl Ribbon
		{
			get => mRibbon;
			set
			{
				if (mRibbon == value) return;
				if (mRibbon != null && Controls.Contains(mRibbon)) Controls.Remove(mRibbon);
				mRibbon = value;
				if (value != null && !Controls.Contains(value))
				{
					value.Dock = DockStyle.Top;
					Controls.Add(value);
					value.SendToBack();
				}
			}
		}

		public bool AllowFormGlass { get; set; }
		public RibbonStatusBar StatusBar { get; set; }

		/// <summary>The ribbon shows the buttons of the active child window while it is maximized.</summary>
		protected override void OnMdiChildActivate(EventArgs e)
		{
			base.OnMdiChildActivate(e);
			Form child = ActiveMdiChild;
			if (child != null)
			{
				child.SizeChanged -= HandleMdiChildSizeChanged;
				child.SizeChanged += HandleMdiChildSizeChanged;
			}
			mRibbon?.ShowMdiChildButtons(child);
		}

		private void HandleMdiChildSizeChanged(object sender, EventArgs e) => mRibbon?.ShowMdiChildButtons(ActiveMdiChild);

		/// <summary>
		/// Mono raises MdiChildActivate only when a child is shown: a child activated again (a click on it, the Window
		/// menu) and the closing of one raise it too.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is MdiClient client)
			{
				client.ControlAdded += (sender, args) => { if (args.Control is Form child) child.Activated += (s, a) => OnMdiChildActivate(EventArgs.Empty); };
				client.ControlRemoved += (sender, args) => OnMdiChildActivate(EventArgs.Empty);
			}
		}
	}

	public class RibbonStatusBar : StatusStrip
	{
		public RibbonControl Ribbon { get; set; }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
	}

	/// <summary>The File menu of the main ribbon: a panel of commands, dropped down by the ribbon's application button.</summary>
	public class BackstageViewControl : Panel
	{
		public Image Image { get; set; }
		public BackstageViewStyle Style { get; set; }
		public RibbonControl OwnerControl { get; set; }
		public List<BackstageViewItemBase> Items { get; } = new List<BackstageViewItemBase>();

		/// <summary>Lays the visible button items out as a column of buttons (the menu-only look).</summary>
		internal void RefreshItems()
		{
			Controls.Clear();
			int y = 0;
			foreach (var item in Items.OfType<BackstageViewButtonItem>().Where(i => i.Visible))
			{
				var button = new Button { Text = item.Caption, Enabled = item.Enabled, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(0, y, 180, 30) };
				button.FlatAppearance.BorderSize = 0;
				var current = item;
				button.Click += (s, e) =>
				{
					(Parent as ToolStripDropDown)?.Close();
					current.OnItemClick();
				};
				Controls.Add(button);
				y += button.Height;
			}
			Size = new Size(180, Math.Max(y, 30));
		}
	}

	public class BackstageViewItemBase : Component
	{
		public string Name { get; set; }
		public string Caption { get; set; }
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
	}

	public class BackstageViewItemEventArgs : EventArgs
	{
		public BackstageViewItemEventArgs(BackstageViewItemBase item)
		{
			Item = item;
		}

		public BackstageViewItemBase Item { get; }
	}

	public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

	/// <summary>A command of the backstage view; ItemClick fires when the user clicks it.</summary>
	public class BackstageViewButtonItem : BackstageViewItemBase
	{
		public event BackstageViewItemEventHandler ItemClick;

		internal void OnItemClick()
		{
			if (Enabled) ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
		}
	}

	public class RibbonPageInfo
	{
		public RibbonPageInfo(RibbonPage page)
		{
			Page = page;
		}

		public RibbonPage Page { get; }
	}

	public class RibbonPageCategoryInfo
	{
		public RibbonPageCategoryInfo(RibbonPageCategory category)
		{
			Category = category;
		}

		public RibbonPageCategory Category { get; }
	}

	public class RibbonItemLinkInfo
	{
		public RibbonItemLinkInfo(BarItemLink itemLink)
		{
			ItemLink = itemLink;
		}

		public BarItemLink ItemLink { get; }
	}

	/// <summary>Two trees side by side: the commands to choose from (left) and the ribbon as it will be (right).</summary>
	public class RibbonCustomizationUserControl : UserControl
	{
		public Customization.RunTimeRibbonTreeView LeftTreeView { get; } = new Customization.RunTimeRibbonTreeView { Dock = DockStyle.Fill };
		public Customization.RunTimeRibbonTreeView RightTreeView { get; } = new Customization.RunTimeRibbonTreeView { Dock = DockStyle.Fill, CheckBoxes = true };
		public Customization.RunTimeRibbonTreeView TreeView => RightTreeView;

		public RibbonCustomizationUserControl()
		{
			var split = new SplitContainer { Dock = DockStyle.Fill };
			split.Panel1.Controls.Add(LeftTreeView);
			split.Panel2.Controls.Add(RightTreeView);
			Controls.Add(split);
		}
	}

	/// <summary>The form in which the user customizes a ribbon.</summary>
	public class RibbonCustomizationForm : Form
	{
		public RibbonCustomizationForm(RibbonControl ribbon)
		{
			RibbonControl = ribbon;
			Text = "Customize Ribbon";
			Size = new Size(480, 420);
			RibbonCustomizationControl = new RibbonCustomizationUserControl { Dock = DockStyle.Fill };
			RibbonCustomizationControl.LeftTreeView.Ribbon = ribbon;
			RibbonCustomizationControl.RightTreeView.Ribbon = ribbon;
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(RibbonCustomizationControl);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public RibbonControl RibbonControl { get; }
		public RibbonCustomizationUserControl RibbonCustomizationControl { get; }
		protected virtual void InitDialogBase()
		{
		}

		/// <summary>Sets the dialog up and fills the trees once the form (and any derived form) is built.</summary>
		protected override void OnLoad(EventArgs e)
		{
			InitDialogBase();
			RibbonCustomizationControl.LeftTreeView.CreateTree();
			RibbonCustomizationControl.RightTreeView.CreateTree();
			base.OnLoad(e);
		}

		public Customization.RibbonCustomizationModel GetResult() => Customization.ResultModelCreator.Instance.Create(RibbonCustomizationControl.TreeView, RibbonControl);
	}

	public interface IRibbonItem
	{
	}

	public class RibbonHitInfo
	{
		public RibbonPage Page { get; set; }
		public BarItemLink Item { get; set; }
	}
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
	public class PaintHelper
	{
		public static ImageAttributes DisabledAttributes { get; } = new ImageAttributes();
	}

	/// <summary>The layout of a ribbon; the stand-in ribbon lays itself out, so these only pass values through.</summary>
	public class RibbonViewInfo
	{
		public RibbonViewInfo(RibbonControl ribbon)
		{
			Ribbon = ribbon;
		}

		public RibbonControl Ribbon { get; }
		public bool IsAllowDisplayRibbon => Ribbon.Visible;
		public RibbonCaptionViewInfo Caption => CreateCaptionInfo();
		public RibbonPageHeaderViewInfo Header => CreateHeaderInfo();
		public RibbonQuickAccessToolbarViewInfo Toolbar => CreateToolbarInfo();
		public RibbonItemViewInfoCalculator ItemCalculator => CreateItemCalculator();
		protected virtual int CalcMinHeight() => 26;
		protected virtual bool IsEmptyTabHeader => Ribbon.Pages.Count == 0;
		protected virtual void NotifyHotTrack(RibbonHitInfo hitInfo, bool hotTracked)
		{
		}

		protected virtual RibbonCaptionViewInfo CreateCaptionInfo() => new RibbonCaptionViewInfo(this);
		protected virtual RibbonPageHeaderViewInfo CreateHeaderInfo() => new RibbonPageHeaderViewInfo(this);
		protected virtual RibbonItemViewInfoCalculator CreateItemCalculator() => new RibbonItemViewInfoCalculator(this);
		protected virtual RibbonQuickAccessToolbarViewInfo CreateToolbarInfo() => new RibbonQuickAccessToolbarViewInfo(Ribbon.Toolbar);
	}

	public class RibbonCaptionViewInfo
	{
		public RibbonCaptionViewInfo(RibbonViewInfo viewInfo)
		{
			ViewInfo = viewInfo;
		}

		public RibbonViewInfo ViewInfo { get; }
		public RibbonControl Ribbon => ViewInfo.Ribbon;
		public RibbonForm Form => Ribbon.FindForm() as RibbonForm;
		/// <summary>
		/// Always null in this stub; no form painter is made for the caption.
		/// </summary>
		public object FormPainter => null;
		public Rectangle ContentBounds { get; set; }
		protected virtual Rectangle CalcContentBounds() => ContentBounds;
		public virtual SkinElementInfo GetCaptionDrawInfo() => new SkinElementInfo(new SkinElement(null, "FormCaption"));
		protected virtual string GetTextOwner() => Form?.Text;
		protected virtual string GetTextChild() => string.Empty;
		protected virtual void CalcIcon()
		{
		}
	}

	public class RibbonPageHeaderViewInfo
	{
		public RibbonPageHeaderViewInfo(RibbonViewInfo viewInfo)
		{
			ViewInfo = viewInfo;
		}

		public RibbonViewInfo ViewInfo { get; }
		public RibbonControl Ribbon => ViewInfo.Ribbon;
		protected virtual void CreatePagesViewInfo()
		{
		}

		public virtual SkinElementInfo GetHeaderInfo() => new SkinElementInfo(new SkinElement(null, "TabHeader"));
		protected virtual bool ShoulCreateItemInfo(IRibbonItem item) => true;
		protected virtual RibbonPageViewInfo CreatePageViewInfo(RibbonPage page) => new RibbonPageViewInfo(ViewInfo, page);
	}

	public class RibbonPageViewInfo
	{
		public RibbonPageViewInfo(RibbonViewInfo viewInfo, RibbonPage page)
		{
			ViewInfo = viewInfo;
			Page = page;
		}

		public RibbonViewInfo ViewInfo { get; }
		public RibbonPage Page { get; }
		private static readonly Skin RibbonSkin = new Skin { Name = "Ribbon" };
		public virtual SkinElementInfo GetHeaderPageInfo(bool getDefault) => new SkinElementInfo(new SkinElement(RibbonSkin, Page?.Category != null && !Page.Category.IsDefaultCategory ? RibbonSkins.SkinContextTabHeaderPage : RibbonSkins.SkinTabHeaderPage));
	}

	public class RibbonQuickAccessToolbarViewInfo
	{
		public RibbonQuickAccessToolbarViewInfo(RibbonQuickAccessToolbar toolbar)
		{
			Toolbar = toolbar;
		}

		public RibbonQuickAccessToolbar Toolbar { get; }
		public RibbonViewInfo ViewInfo => Toolbar.Ribbon.ViewInfo;
		protected virtual SkinElementInfo GetToolbarInfoInCaption() => new SkinElementInfo(new SkinElement(null, "QuickAccessToolbar"));
	}

	public class RibbonItemViewInfo
	{
		public RibbonItemViewInfo(object owner, BarItemLink link)
		{
			Owner = owner;
			Link = link;
		}

		/// <summary>The view info the item is shown in (a page group, the quick access toolbar, the page header).</summary>
		public object Owner { get; }
		public BarItemLink Link { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool Enabled => Link?.Item.Enabled ?? true;
	}

	public class RibbonItemViewInfoCalculator
	{
		public RibbonItemViewInfoCalculator(RibbonViewInfo viewInfo)
		{
			ViewInfo = viewInfo;
		}

		public RibbonViewInfo ViewInfo { get; }
		protected virtual ImageAttributes GetGlyphImageAttributes(RibbonItemViewInfo item, ImageAttributes defaultValue) => defaultValue;
	}
}

namespace DevExpress.Skins.XtraForm
{
	/// <summary>Paints a ribbon form's caption and icon; the stand-in leaves that to Windows.</summary>
	public class RibbonFormPainter : FormPainter
	{
		private Rectangle mIconBounds;

		public RibbonFormPainter(XtraBars.Ribbon.RibbonForm owner, ISkinProvider provider) : base(owner, provider)
		{
		}

		protected virtual Icon GetIcon() => (Owner as Form)?.Icon;
		protected virtual Size GetIconSize() => new Size(16, 16);
		public Rectangle CalcIcon(Rectangle bounds) => mIconBounds = new Rectangle(bounds.Location, GetIconSize());
		public void ResetIconBounds() => mIconBounds = Rectangle.Empty;
	}
}

namespace DevExpress.XtraBars.Ribbon.Customization
{
	public class QuickAccessItemSetting
	{
		public string BarItemName { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class RibbonCommonSettings
	{
		public string FormTypeID { get; set; }
		public List<QuickAccessItemSetting> QuickAccessItemSettings { get; set; } = new List<QuickAccessItemSetting>();
	}

	/// <summary>What the user customized on a ribbon; saved as XML.</summary>
	public class RibbonCustomizationModel
	{
		public RibbonCustomizationModel()
		{
		}

		public RibbonCustomizationModel(RibbonControl ribbon)
		{
			Ribbon = ribbon;
		}

		public RibbonControl Ribbon { get; }
		public RibbonCommonSettings CommonSettings { get; set; } = new RibbonCommonSettings();
		/// <summary>The pages, groups and item links the user hid, named page, page/group and page/group/item.</summary>
		public List<string> HiddenElements { get; set; } = new List<string>();
	}

	/// <summary>The tree of pages, groups and items the customization form edits.</summary>
	public class RunTimeRibbonTreeView : TreeView
	{
		public RibbonControl Ribbon { get; set; }

		/// <summary>Lets the text shown for a node be changed.</summary>
		public event TreeViewGetNodeEditTextEventHandler GetNodeDrawText;

		public void CreateTree()
		{
			Nodes.Clear();
			if (Ribbon == null) return;
			foreach (var page in Ribbon.Pages)
			{
				var pageNode = AddNode(Nodes, page.Text ?? page.Name, new RibbonPageInfo(page), page.Name, page.Visible);
				foreach (var group in page.Groups)
				{
					var groupNode = AddNode(pageNode.Nodes, group.Text ?? group.Name, null, page.Name + "/" + group.Name, group.Visible);
					foreach (var link in group.ItemLinks) AddNode(groupNode.Nodes, link.Item.Caption, new RibbonItemLinkInfo(link), groupNode.Name + "/" + link.Item.Name, link.Visible);
				}
			}
			ExpandAll();
		}

		/// <summary>The names of the elements whose boxes are not checked.</summary>
		public List<string> GetHiddenElements()
		{
			var hidden = new List<string>();
			CollectHidden(Nodes, hidden);
			return hidden;
		}

		private static void CollectHidden(TreeNodeCollection nodes, List<string> hidden)
		{
			foreach (TreeNode node in nodes)
			{
				if (!node.Checked) hidden.Add(node.Name);
				CollectHidden(node.Nodes, hidden);
			}
		}

		private TreeNode AddNode(TreeNodeCollection nodes, string text, object tag, string name, bool visible)
		{
			var node = new TreeNode(text) { Tag = tag, Name = name, Checked = visible };
			var e = new TreeViewGetNodeEditTextEventArgs(node, text);
			GetNodeDrawText?.Invoke(this, e);
			node.Text = e.Text;
			nodes.Add(node);
			return node;
		}
	}

	/// <summary>Makes the customization model from a ribbon.</summary>
	public class ResultModelCreator
	{
		private static ResultModelCreator mInstance = new ResultModelCreator();

		public static ResultModelCreator Instance => mInstance;

		public static void SetCustomInstance(ResultModelCreator creator) => mInstance = creator ?? new ResultModelCreator();

		public RibbonCustomizationModel Create(RunTimeRibbonTreeView tree, RibbonControl control)
		{
			var model = new RibbonCustomizationModel();
			if (tree != null) model.HiddenElements = tree.GetHiddenElements();
			CreateCommonSettings(control, model);
			return model;
		}

		protected virtual void CreateCommonSettings(RibbonControl control, RibbonCustomizationModel model)
		{
			foreach (var link in control.Toolbar.ItemLinks)
			{
				if (GetItemInfoVisibility(new RibbonItemLinkInfo(link)))
				{
					model.CommonSettings.QuickAccessItemSettings.Add(new QuickAccessItemSetting { BarItemName = link.Item.Name, Visible = link.Visible });
				}
			}
		}

		protected virtual bool GetItemInfoVisibility(RibbonItemLinkInfo itemInfo) => true;
	}
}

namespace DevExpress.XtraBars
{
	public class TreeViewGetNodeEditTextEventArgs : EventArgs
	{
		public TreeViewGetNodeEditTextEventArgs(TreeNode node, string text)
		{
			Node = node;
			Text = text;
		}

		public TreeNode Node { get; }
		public string Text { get; set; }
	}

	public delegate void TreeViewGetNodeEditTextEventHandler(object sender, TreeViewGetNodeEditTextEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
	/// <summary>The context menu of a ribbon item (add to / remove from the quick access toolbar).</summary>
	public class RibbonCustomizationPopupMenu : Utils.Menu.DXPopupMenu
	{
		public RibbonCustomizationPopupMenu(RibbonControl ribbon)
		{
			Ribbon = ribbon;
		}

		public RibbonControl Ribbon { get; }
		protected virtual bool ShouldEnableAddToQuickAccessToolbar(BarItemLink link) => link != null && !Ribbon.Toolbar.ItemLinks.Any(l => l.Item == link.Item);
		protected virtual bool ShouldEnableRemoveFromQuickAccessToolbar(BarItemLink link) => link != null && Ribbon.Toolbar.ItemLinks.Any(l => l.Item == link.Item);
	}
}

namespace DevExpress.XtraBars.Docking
{
	public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

	public enum DockVisibility { Visible, Hidden, AutoHide }

	public class DockPanelEventArgs : EventArgs
	{
		public DockPanelEventArgs(DockPanel panel)
		{
			Panel = panel;
		}

		public DockPanel Panel { get; }
	}

	public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

	public class ControlContainer : Panel
	{
		public ControlContainer()
		{
			Dock = DockStyle.Fill;
		}
	}

	/// <summary>A panel docked at an edge of a form (or floating in its own form) that hosts controls.</summary>
	public class DockPanel : Panel
	{
		private DockingStyle mDock;
		private DockVisibility mVisibility;
		private Form mFloatForm;
		private TabControl mTabs;

		public DockPanel()
		{
			ControlContainer = new ControlContainer();
			Controls.Add(ControlContainer);
			Width = 200;
			Height = 200;
		}

		public DockManager DockManager { get; internal set; }
		public ControlContainer ControlContainer { get; }

		/// <summary>The tab container this panel is a tab of; null for a panel docked on its own.</summary>
		public DockPanel ParentPanel { get; private set; }

		/// <summary>Whether the panel is a tab container, which shows its child panels as tabs.</summary>
		public bool Tabbed => mTabs != null;

		/// <summary>The index of a tab container's tab in front.</summary>
		public int ActiveChildIndex
		{
			get => mTabs?.SelectedIndex ?? -1;
			set { if (mTabs != null) mTabs.SelectedIndex = value; }
		}

		/// <summary>
		/// Docks this panel as a tab of the panel's tab container; a panel that is in none first gets one
		/// in its place, with itself as the first tab. Gives the container.
		/// </summary>
		public DockPanel DockAsTab(DockPanel panel)
		{
			var container = panel.Tabbed ? panel : panel.ParentPanel;
			if (container == null)
			{
				container = DockManager.AddPanel(panel.Dock);
				container.Size = panel.Size;
				container.MakeTabbed();
				panel.ParentPanel = container;
				panel.ApplyDock();
			}
			ParentPanel = container;
			ApplyDock();
			return container;
		}

		internal void MakeTabbed()
		{
			mTabs = new TabControl { Dock = System.Windows.Forms.DockStyle.Fill };
			ControlContainer.Controls.Add(mTabs);
		}
		public string TabText { get; set; }
		public string Hint { get; set; }
		public Guid ID { get; set; } = Guid.NewGuid();
		public int ImageIndex { get; set; } = -1;
		public Form FloatForm => mFloatForm;
		public Size FloatSize { get; set; } = new Size(300, 300);
		public Point FloatLocation { get; set; }
		public DockingStyle SavedDock { get; set; }
		public Control ActiveControl => ControlContainer.Controls.Cast<Control>().FirstOrDefault(c => c.ContainsFocus) ?? ControlContainer.Controls.Cast<Control>().FirstOrDefault();

		public new DockingStyle Dock
		{
			get => mDock;
			set
			{
				mDock = value;
				ApplyDock();
			}
		}

		public DockVisibility Visibility
		{
			get => mVisibility;
			set
			{
				mVisibility = value;
				// AutoHide is treated as shown: Show sets the visibility back to Visible, so
				// reading it after assigning AutoHide gives Visible. In DevExpress, an auto-hidden
				// panel slides into a tab at its form's edge and keeps AutoHide.
				if (value == DockVisibility.Hidden) HideImmediately(); else Show();
			}
		}

		internal void ApplyDock()
		{
			var form = DockManager?.Form;
			if (ParentPanel != null)
			{
				var page = Parent as TabPage ?? new TabPage();
				page.Text = Text;
				if (page.Parent == null) ParentPanel.mTabs.TabPages.Add(page);
				Parent = page;
				base.Dock = System.Windows.Forms.DockStyle.Fill;
				return;
			}
			if (mDock == DockingStyle.Float)
			{
				if (mFloatForm == null)
				{
					mFloatForm = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Text = Text, Size = FloatSize, StartPosition = FormStartPosition.Manual, Location = FloatLocation };
					mFloatForm.FormClosing += (s, e) =>
					{
						if (e.CloseReason == CloseReason.UserClosing)
						{
							e.Cancel = true;
							HideImmediately();
						}
					};
				}
				Parent = mFloatForm;
				base.Dock = System.Windows.Forms.DockStyle.Fill;
				if (mVisibility == DockVisibility.Visible && form != null && form.Visible) mFloatForm.Show(form.FindForm());
				return;
			}
			if (mFloatForm != null)
			{
				mFloatForm.Hide();
			}
			Parent = form;
			switch (mDock)
			{
				case DockingStyle.Top: base.Dock = System.Windows.Forms.DockStyle.Top; break;
				case DockingStyle.Bottom: base.Dock = System.Windows.Forms.DockStyle.Bottom; break;
				case DockingStyle.Left: base.Dock = System.Windows.Forms.DockStyle.Left; break;
				case DockingStyle.Right: base.Dock = System.Windows.Forms.DockStyle.Right; break;
				default: base.Dock = System.Windows.Forms.DockStyle.Fill; break;
			}
		}

		public new void Show()
		{
			mVisibility = DockVisibility.Visible;
			Visible = true;
			if (ParentPanel != null) ParentPanel.mTabs.SelectedTab = (TabPage)Parent;
			if (mDock == DockingStyle.Float && mFloatForm != null && DockManager?.Form != null) mFloatForm.Show(DockManager.Form.FindForm());
			DockManager?.RaiseVisibilityChanged(this);
		}

		public void HideImmediately()
		{
			mVisibility = DockVisibility.Hidden;
			Visible = false;
			mFloatForm?.Hide();
			DockManager?.RaiseVisibilityChanged(this);
		}

		public new void Hide() => HideImmediately();

		public void Close()
		{
			HideImmediately();
			DockManager?.RaiseClosedPanel(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) mFloatForm?.Dispose();
			base.Dispose(disposing);
		}
	}

	public class DockPanelCollection : List<DockPanel>
	{
		public DockPanel this[string name] => this.FirstOrDefault(p => p.Name == name || p.Text == name);
	}

	/// <summary>
	/// None of these options is read by the stub's panels, which have no caption buttons and do not
	/// float on a double click. In DevExpress they govern each panel's caption buttons and docking
	/// behavior.
	/// </summary>
	public class DockingOptions
	{
		public bool ShowCloseButton { get; set; } = true;
		public bool ShowMaximizeButton { get; set; } = true;
		public bool ShowAutoHideButton { get; set; } = true;
		public bool FloatOnDblClick { get; set; } = true;
		public bool HideImmediatelyOnAutoHide { get; set; }
		public DefaultBoolean AllowDockToCenter { get; set; }
	}

	public class DockManagerSerializationOptions
	{
		public bool RestoreDockPanelsText { get; set; } = true;
	}

	/// <summary>Docks panels at the edges of its form (or container control); saves and restores where they are as XML.</summary>
	public class DockManager : Component
	{
		private ContainerControl mForm;

		public DockManager()
		{
		}

		public DockManager(IContainer container) : this()
		{
			container?.Add(this);
		}

		public ContainerControl Form
		{
			get => mForm;
			set => mForm = value;
		}

		public ContainerControl Container { get => mForm; set => mForm = value; }
		public DockPanelCollection Panels { get; } = new DockPanelCollection();
		/// <summary>
		/// This gives every panel, including those docked as tabs inside a container. In
		/// DevExpress, RootPanels lists only the top-level panels and excludes those nested in a
		/// container.
		/// </summary>
		public DockPanelCollection RootPanels => Panels;
		public DockingOptions DockingOptions { get; } = new DockingOptions();
		public DockManagerSerializationOptions SerializationOptions { get; } = new DockManagerSerializationOptions();
		public bool ValidateDockPanelOnDeactivate { get; set; } = true;
		public bool ValidateFormChildrenOnDeactivate { get; set; } = true;
		public bool ValidateFloatFormChildrenOnDeactivate { get; set; } = true;
		public ImageList Images { get; set; }
		public string[] TopZIndexControls { get; set; } = new string[0];
		public DockPanel ActivePanel { get; set; }
		public event DockPanelEventHandler ClosedPanel;
		public event DockPanelEventHandler VisibilityChanged;

		internal void RaiseClosedPanel(DockPanel panel) => ClosedPanel?.Invoke(this, new DockPanelEventArgs(panel));
		internal void RaiseVisibilityChanged(DockPanel panel) => VisibilityChanged?.Invoke(this, new DockPanelEventArgs(panel));

		public DockPanel AddPanel(DockingStyle dock)
		{
			var panel = new DockPanel { DockManager = this };
			Panels.Add(panel);
			panel.Dock = dock;
			return panel;
		}

		public void RemovePanel(DockPanel panel)
		{
			Panels.Remove(panel);
			panel.Parent = null;
		}

		public void BeginUpdate()
		{
			mForm?.SuspendLayout();
		}

		public void EndUpdate()
		{
			mForm?.ResumeLayout();
		}

		public void SaveLayoutToXml(string xmlFile)
		{
			using (var stream = File.Create(xmlFile)) SaveLayoutToStream(stream);
		}

		/// <summary>
		/// The XML is this stub's own format: one Panel element a panel with ID, ParentID, Dock,
		/// Visibility, size and text attributes. A layout file saved by DevExpress's dock manager
		/// does not restore here, nor does this file restore in DevExpress.
		/// </summary>
		public void SaveLayoutToStream(Stream stream)
		{
			var document = new XmlDocument();
			var root = document.CreateElement("DockManager");
			document.AppendChild(root);
			// Tab containers are written first, so that RestoreLayoutFromStream has made or found
			// each container before it meets the panels that name it as ParentID.
			foreach (var panel in Panels.OrderBy(p => p.Tabbed ? 0 : 1))
			{
				var element = document.CreateElement("Panel");
				if (panel.Tabbed) element.SetAttribute("Tabbed", "true");
				if (panel.ParentPanel != null) element.SetAttribute("ParentID", panel.ParentPanel.ID.ToString());
				element.SetAttribute("ID", panel.ID.ToString());
				element.SetAttribute("Name", panel.Name ?? string.Empty);
				element.SetAttribute("Dock", panel.Dock.ToString());
				element.SetAttribute("Visibility", panel.Visibility.ToString());
				element.SetAttribute("Width", XmlConvert.ToString(panel.Width));
				element.SetAttribute("Height", XmlConvert.ToString(panel.Height));
				element.SetAttribute("Text", panel.Text ?? string.Empty);
				root.AppendChild(element);
			}
			document.Save(stream);
		}

		public void RestoreLayoutFromXml(string xmlFile)
		{
			using (var stream = File.OpenRead(xmlFile)) RestoreLayoutFromStream(stream);
		}

		/// <summary>Puts the panels (matched by ID, else by name) where the layout says; a tab container it names is made, a panel it names a container of is docked as its tab.</summary>
		public void RestoreLayoutFromStream(Stream stream)
		{
			var document = new XmlDocument();
			document.Load(stream);
			foreach (XmlElement element in document.SelectNodes("DockManager/Panel"))
			{
				Guid id;
				var panel = Guid.TryParse(element.GetAttribute("ID"), out id) ? Panels.FirstOrDefault(p => p.ID == id) : null;
				panel = panel ?? Panels.FirstOrDefault(p => !string.IsNullOrEmpty(p.Name) && p.Name == element.GetAttribute("Name"));
				if (panel == null && element.GetAttribute("Tabbed") == "true")
				{
					// A container the layout names but the manager lacks is made with a temporary
					// Right dock. The Dock attribute read a few lines below replaces it, and its
					// saved ID is kept so that later tabs find it.
					panel = AddPanel(DockingStyle.Right);
					panel.ID = id;
					panel.MakeTabbed();
				}
				if (panel == null) continue;
				var container = Guid.TryParse(element.GetAttribute("ParentID"), out id) ? Panels.FirstOrDefault(p => p.ID == id && p.Tabbed) : null;
				if (container != null) panel.DockAsTab(container);
				panel.Width = XmlConvert.ToInt32(element.GetAttribute("Width"));
				panel.Height = XmlConvert.ToInt32(element.GetAttribute("Height"));
				if (SerializationOptions.RestoreDockPanelsText) panel.Text = element.GetAttribute("Text");
				panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), element.GetAttribute("Dock"));
				panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), element.GetAttribute("Visibility"));
			}
			// Every container is left with its first tab in front; which tab was active is not
			// saved.
			foreach (var container in Panels.Where(p => p.Tabbed)) container.ActiveChildIndex = 0;
		}
	}
}
