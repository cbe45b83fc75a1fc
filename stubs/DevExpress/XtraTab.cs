// Stand-in for DevExpress.XtraTab and DevExpress.XtraTab.ViewInfo (DevExpress WinForms): the tab
// control, derived from the WinForms TabControl; its pages are TabPages. It switches pages, raises
// Selecting/Deselecting (which can cancel) and SelectedPageChanged, and tells which page header is
// under a point.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
	public enum TabHeaderLocation { Top, Bottom, Left, Right }

	public class XtraTabPageImageOptions
	{
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public Utils.Svg.SvgImage SvgImage { get; set; }
	}

	/// <summary>A page of an XtraTabControl.</summary>
	public class XtraTabPage : TabPage
	{
		public XtraTabPage()
		{
			UseVisualStyleBackColor = true;
		}

		public XtraTabPage(string text) : this()
		{
			Text = text;
		}

		public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>
		/// PageVisible is stored only. A hidden page keeps its header in this stub, unlike
		/// DevExpress, which hides it.
		/// </summary>
		public bool PageVisible { get; set; } = true;
		public bool PageEnabled { get; set; } = true;
		public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
		public XtraTabControl TabControl => Parent as XtraTabControl;
	}

	public class TabPageCancelEventArgs : CancelEventArgs
	{
		public TabPageCancelEventArgs(XtraTabPage page, int pageIndex)
		{
			Page = page;
			PageIndex = pageIndex;
		}

		public XtraTabPage Page { get; }
		public int PageIndex { get; }
	}

	public delegate void TabPageCancelEventHandler(object sender, TabPageCancelEventArgs e);

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
		{
			PrevPage = prevPage;
			Page = page;
		}

		public XtraTabPage PrevPage { get; }
		public XtraTabPage Page { get; }
	}

	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

	/// <summary>The tab control (see the file header).</summary>
	public class XtraTabControl : TabControl, ISupportInitialize
	{
		private XtraTabPage mPreviousPage;

		public void BeginInit() => SuspendLayout();
		public void EndInit() => ResumeLayout();

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public DefaultBoolean ShowTabHeader { get; set; }
		/// <summary>
		/// HeaderLocation is stored only, so the headers never move in this stub.
		/// </summary>
		public TabHeaderLocation HeaderLocation { get; set; }
		public object Images { get => ImageList; set => ImageList = value as ImageList; }

		public XtraTabPage SelectedTabPage
		{
			get => SelectedTab as XtraTabPage;
			set => SelectedTab = value;
		}

		public int SelectedTabPageIndex
		{
			get => SelectedIndex;
			set => SelectedIndex = value;
		}

		public new event TabPageCancelEventHandler Selecting;
		public new event TabPageCancelEventHandler Deselecting;
		public event TabPageChangedEventHandler SelectedPageChanged;
		/// <summary>
		/// This is never raised in this stub, unlike DevExpress, which raises it before the page
		/// changes.
		/// </summary>
		public event TabPageChangedEventHandler SelectedPageChanging;

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			base.OnSelecting(e);
			var args = new TabPageCancelEventArgs(e.TabPage as XtraTabPage, e.TabPageIndex);
			Selecting?.Invoke(this, args);
			e.Cancel = args.Cancel;
		}

		protected override void OnDeselecting(TabControlCancelEventArgs e)
		{
			base.OnDeselecting(e);
			var args = new TabPageCancelEventArgs(e.TabPage as XtraTabPage, e.TabPageIndex);
			Deselecting?.Invoke(this, args);
			e.Cancel = args.Cancel;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			var page = SelectedTabPage;
			SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(mPreviousPage, page));
			mPreviousPage = page;
		}

		/// <summary>The page whose header is at the point.</summary>
		public XtraTabHitInfo CalcHitInfo(Point point)
		{
			for (int i = 0; i < TabCount; i++)
			{
				if (GetTabRect(i).Contains(point)) return new XtraTabHitInfo(XtraTabHitTest.PageHeader, TabPages[i] as XtraTabPage);
			}
			return new XtraTabHitInfo(XtraTabHitTest.None, null);
		}
	}
}

namespace DevExpress.XtraTab.ViewInfo
{
	public enum XtraTabHitTest { None, PageHeader, PageClient, PageHeaderButtons }

	public class XtraTabHitInfo
	{
		public XtraTabHitInfo(XtraTabHitTest hitTest, XtraTabPage page)
		{
			HitTest = hitTest;
			Page = page;
		}

		public XtraTabHitTest HitTest { get; }
		public XtraTabPage Page { get; }
	}
}
