// Stand-in for DevExpress.XtraTreeList and its sub-namespaces (Columns, Nodes, Data, Handler, Menu,
// Localization, Scrolling, ViewInfo) (DevExpress WinForms): the tree list. It derives from the WinForms
// TreeView and shows its nodes: built from the rows of DataSource (KeyFieldName and ParentFieldName
// give the hierarchy) or added in code; a node's text is the display text of its first visible column.
// Columns, focused node and column, expanding, popup menus and layouts (XML) are kept; the view info,
// handler and scrolling objects exist for the program's overrides.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public enum HitInfoType { None, Empty, Cell, Column, ColumnEdge, HeaderPanel, Button, RowEdge, RowIndicator, Row, SummaryFooter }

	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

	public enum DragNodesMode { None, Single, Multiple }

	public enum TreeListState { Regular, Editing, ColumnDragging, NodeDragging }

	public class TreeListHitInfo
	{
		public HitInfoType HitInfoType { get; set; }
		public TreeListColumn Column { get; set; }
		public TreeListNode Node { get; set; }
		public Point MousePoint { get; set; }
	}

	public class BeforeExpandEventArgs : EventArgs
	{
		public BeforeExpandEventArgs(TreeListNode node)
		{
			Node = node;
		}

		public TreeListNode Node { get; }
		public bool CanExpand { get; set; } = true;
	}

	public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(TreeListNode node)
		{
			Node = node;
		}

		public TreeListNode Node { get; }
	}

	public class FocusedNodeChangedEventArgs : NodeEventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
		{
			OldNode = oldNode;
		}

		public TreeListNode OldNode { get; }
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	public class CellValueChangedEventArgs : NodeEventArgs
	{
		public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node)
		{
			Column = column;
			Value = value;
		}

		public TreeListColumn Column { get; }
		public object Value { get; }
	}

	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
	{
		public CalcNodeDragImageIndexEventArgs(TreeListNode node, Point point) : base(node)
		{
			PtClient = point;
		}

		public Point PtClient { get; }
		public int ImageIndex { get; set; } = -1;
	}

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(DXPopupMenu menu, Point point, TreeListHitInfo hitInfo)
		{
			Menu = menu;
			Point = point;
			HitInfo = hitInfo;
		}

		public DXPopupMenu Menu { get; set; }
		public Point Point { get; }
		public TreeListHitInfo HitInfo { get; }
		public bool Allow { get; set; } = true;
	}

	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	/// <summary>
	/// These options are stored only. The stub's TreeView shows no indicator, column headers or
	/// footer whatever they hold.
	/// </summary>
	public class TreeListOptionsView : BaseOptions
	{
		public bool ShowIndicator { get; set; } = true;
		public bool ShowColumns { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
		public bool ShowRoot { get; set; } = true;
		public bool ShowButtons { get; set; } = true;
		public bool AutoWidth { get; set; } = true;
		public bool ShowSummaryFooter { get; set; }
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		public bool ShowFocusedFrame { get; set; } = true;
		public bool ShowPreview { get; set; }
		public bool ShowAutoFilterRow { get; set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public bool ShowCheckBoxes { get; set; }
		public DefaultBoolean ShowTreeLines { get; set; }
		public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
	}

	public class TreeListOptionsNavigation : BaseOptions
	{
		public bool AutoMoveRowFocus { get; set; }
		public bool AutoFocusNewNode { get; set; }
		public bool EnterMovesNextColumn { get; set; }
		public bool UseTabKey { get; set; }
	}

	public class TreeListOptionsMenu : BaseOptions
	{
		public bool EnableColumnMenu { get; set; } = true;
		public bool EnableFooterMenu { get; set; } = true;
		public bool ShowAutoFilterRowItem { get; set; } = true;
	}

	/// <summary>
	/// EnableFiltering, AllowIncrementalSearch and AutoNodeHeight are stored only in this stub.
	/// </summary>
	public class TreeListOptionsBehavior : BaseOptions
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AutoPopulateColumns { get; set; } = true;
		public bool EnableFiltering { get; set; }
		public bool AllowIncrementalSearch { get; set; }
		public bool ImmediateEditor { get; set; } = true;
		public bool ExpandNodesOnIncrementalSearch { get; set; }
		public bool AutoNodeHeight { get; set; } = true;
		public bool PopulateServiceColumns { get; set; }
	}

	/// <summary>
	/// These options are stored only. With no column headers, columns cannot be moved, resized or
	/// sorted by hand here.
	/// </summary>
	public class TreeListOptionsCustomization : BaseOptions
	{
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowColumnResizing { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool AllowFilter { get; set; } = true;
		public bool AllowQuickHideColumns { get; set; } = true;
		public bool ShowBandsInCustomizationForm { get; set; }
	}

	public class TreeListOptionsDragAndDrop : BaseOptions
	{
		public DragNodesMode DragNodesMode { get; set; }
		public bool AcceptOuterNodes { get; set; }
	}

	public class TreeListOptionsSelection : BaseOptions
	{
		public bool MultiSelect { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
	}

	public class TreeListAppearanceCollection
	{
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject Empty { get; } = new AppearanceObject();
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
		public AppearanceObject OddRow { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
	}

	public class TreeListViewInfo
	{
		public TreeListViewInfo(TreeList treeList)
		{
			TreeList = treeList;
		}

		public TreeList TreeList { get; }
		public Rectangle Bounds => TreeList.ClientRectangle;
		public int RowHeight => TreeList.ItemHeight;
		public TreeListViewRects ViewRects => new TreeListViewRects(TreeList);
	}

	/// <summary>The parts of a tree list: the stand-in's tree has no indicator column, its rows start at the left edge.</summary>
	public class TreeListViewRects
	{
		public TreeListViewRects(TreeList treeList)
		{
			Client = treeList.ClientRectangle;
		}

		public Rectangle Client { get; }
		public int IndicatorWidth => 0;
	}

	/// <summary>The tree list (see the file header).</summary>
	public class TreeList : TreeView, ISupportInitialize
	{
		private object mDataSource;
		private int mLockUpdate;
		private bool mLoadingNodes;
		private TreeListColumnCollection mColumns;
		private TreeListNodes mNodes;
		private TreeListColumn mFocusedColumn;
		private TreeListNode mFocusedNode;
		private TreeListData mData;
		private TreeListHandler mHandler;
		private CurrencyManager mCurrencyManager;

		public TreeList()
		{
			HideSelection = false;
			FullRowSelect = true;
			mNodes = new TreeListNodes(this, null);
		}

		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
		public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
		public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
		public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
		public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
		public PersistentRepository ExternalRepository { get; set; }
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public ImageList SelectImageList { get => ImageList; set => ImageList = value; }
		public ImageList StateImageList { get; set; }
		public string KeyFieldName { get; set; } = "ID";
		public string ParentFieldName { get; set; } = "ParentID";
		/// <summary>
		/// This is null by default in this stub, whereas DevExpress uses 0. So here a parent value
		/// of 0 makes a root node only if it matches no key.
		/// </summary>
		public object RootValue { get; set; }
		public string DataMember { get; set; }
		/// <summary>
		/// This is never set in this stub, so it is always null, unlike DevExpress, which gives the
		/// open in-place editor.
		/// </summary>
		public BaseEdit ActiveEditor { get; private set; }
		public virtual bool CanShowEditor => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && mFocusedColumn != null && !mFocusedColumn.ReadOnly;
		public virtual int HierarchyColumnIndent => Indent;
		public int SortedColumnCount => Columns.Count(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None);
		public TreeListViewInfo ViewInfo => new TreeListViewInfo(this);
		/// <summary>
		/// This is never updated in this stub. The scroll bars always read as hidden at position 0,
		/// unlike DevExpress, where they follow the view.
		/// </summary>
		public Scrolling.ScrollInfo ScrollInfo { get; } = new Scrolling.ScrollInfo();
		public CurrencyManager CurrencyManager => mCurrencyManager;
		public ToolTipController ToolTipController { get; set; }

		public TreeListColumnCollection Columns => mColumns ?? (mColumns = CreateColumns());

		protected virtual TreeListColumnCollection CreateColumns() => new TreeListColumnCollection(this);

		protected TreeListHandler Handler => mHandler ?? (mHandler = CreateHandler());

		protected virtual TreeListHandler CreateHandler() => new TreeListHandler(this);

		/// <summary>The root nodes.</summary>
		public new TreeListNodes Nodes => mNodes;

		public TreeListNode FocusedNode
		{
			get { return mFocusedNode; }
			set
			{
				if (value == mFocusedNode) return;
				var old = mFocusedNode;
				mFocusedNode = value;
				if (value != null && SelectedNode != value) SelectedNode = value;
				FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
			}
		}

		public TreeListColumn FocusedColumn
		{
			get { return mFocusedColumn; }
			set
			{
				if (value == mFocusedColumn) return;
				int old = mFocusedColumn?.VisibleIndex ?? -1;
				mFocusedColumn = value;
				RaiseFocusedColumnChanged(value?.VisibleIndex ?? -1, old);
			}
		}

		protected virtual void RaiseFocusedColumnChanged(int newVisibleIndex, int oldVisibleIndex)
		{
			FocusedColumnChanged?.Invoke(this, EventArgs.Empty);
		}

		#region Data

		public object DataSource
		{
			get { return mDataSource; }
			set
			{
				mDataSource = value;
				LoadDataSource(true, true);
			}
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			if (mDataSource != null) LoadDataSource(true, true);
		}

		/// <summary>Reads the data source and builds the nodes from its rows.</summary>
		protected virtual void LoadDataSource(bool reload, bool canLoadNodes)
		{
			if (mDataSource == null)
			{
				mData = null;
				mCurrencyManager = null;
				if (canLoadNodes) ReloadNodes();
				return;
			}
			object source = mDataSource is DataTable ? ((DataTable)mDataSource).DefaultView : mDataSource;
			try
			{
				mCurrencyManager = BindingContext?[source] as CurrencyManager;
			}
			catch (ArgumentException)
			{
				mCurrencyManager = null;
			}
			mData = CreateData();
			if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0) PopulateColumns();
			if (canLoadNodes) ReloadNodes();
		}

		protected virtual TreeListData CreateData()
		{
			object source = mDataSource is DataTable ? ((DataTable)mDataSource).DefaultView : mDataSource;
			if (source is DataView) return new DataViewData(this, (DataView)source);
			return new TreeListData(this, source as IList ?? (source as IListSource)?.GetList());
		}

		internal TreeListData Data => mData;

		public void PopulateColumns()
		{
			if (mData == null) return;
			foreach (PropertyDescriptor property in mData.GetProperties())
			{
				if (property.Name == KeyFieldName || property.Name == ParentFieldName || Columns.ColumnByFieldName(property.Name) != null) continue;
				var column = Columns.Add();
				column.FieldName = property.Name;
				column.Caption = property.DisplayName;
				column.Visible = true;
			}
		}

		/// <summary>Builds the nodes again from the data: each row under the row whose key is its parent.</summary>
		protected virtual void ReloadNodes()
		{
			BeginUpdateCore();
			mLoadingNodes = true;
			try
			{
				mNodes.Clear();
				if (mData == null) return;
				var rows = mData.GetRows();
				var byKey = new Dictionary<object, TreeListNode>();
				var nodes = new List<Tuple<object, TreeListNode>>();
				for (int i = 0; i < rows.Count; i++)
				{
					var node = new TreeListNode(i, this) { Tag = rows[i] };
					object key = mData.GetValue(i, KeyFieldName);
					object parent = mData.GetValue(i, ParentFieldName);
					if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
					nodes.Add(Tuple.Create(parent, node));
				}
				foreach (var pair in nodes)
				{
					TreeListNode parentNode;
					if (pair.Item1 != null && !Equals(pair.Item1, RootValue) && byKey.TryGetValue(pair.Item1, out parentNode) && parentNode != pair.Item2)
						parentNode.Nodes.Add(pair.Item2);
					else
						mNodes.Add(pair.Item2);
				}
			}
			finally
			{
				mLoadingNodes = false;
				EndUpdateCore();
			}
		}

		public void RefreshDataSource() => LoadDataSource(true, true);

		public void ForceInitialize()
		{
			if (mDataSource != null && mData == null) LoadDataSource(true, true);
		}

		/// <summary>The value of the node's cell: from its data row, or the value set on the node.</summary>
		internal object GetNodeValue(TreeListNode node, TreeListColumn column)
		{
			if (column == null) return null;
			object stored;
			if (node.Values.TryGetValue(column.FieldName, out stored)) return stored;
			return mData != null && node.Id >= 0 ? mData.GetValue(node.Id, column.FieldName) : null;
		}

		internal void SetNodeValue(TreeListNode node, TreeListColumn column, object value)
		{
			if (mData != null && node.Id >= 0 && mData.SetValue(node.Id, column.FieldName, value))
			{
				node.Values.Remove(column.FieldName);
			}
			else
			{
				node.Values[column.FieldName] = value;
			}
			node.UpdateText();
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
		}

		/// <summary>The text the node shows: the display text of the first visible column.</summary>
		internal string GetNodeText(TreeListNode node)
		{
			var column = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();
			if (column == null) return node.Text;
			object value = GetNodeValue(node, column);
			return column.Format.FormatType != FormatType.None ? column.Format.GetDisplayText(value) : Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		#endregion

		#region Updates and layout

		public virtual void BeginUpdate() => BeginUpdateCore();

		public virtual void EndUpdate() => EndUpdateCore();

		public virtual void CancelUpdate()
		{
			if (mLockUpdate > 0) mLockUpdate--;
		}

		private void BeginUpdateCore()
		{
			if (mLockUpdate++ == 0) base.BeginUpdate();
		}

		private void EndUpdateCore()
		{
			if (mLockUpdate > 0 && --mLockUpdate == 0)
			{
				base.EndUpdate();
				LayoutChanged();
			}
		}

		public void BeginInit() => BeginUpdateCore();
		public void EndInit() => EndUpdateCore();

		public virtual void LayoutChanged()
		{
			if (mLockUpdate > 0 || mLoadingNodes) return;
			foreach (var node in mNodes.AllNodes()) node.UpdateText();
			Invalidate();
		}

		public void BestFitColumns() => BestFitColumns(false);

		/// <summary>
		/// applyAutoWidth is ignored in this stub.
		/// </summary>
		public void BestFitColumns(bool applyAutoWidth)
		{
			foreach (var column in Columns.Where(c => c.Visible)) column.BestFit();
		}

		public void SaveLayoutToStream(Stream stream) => SaveLayoutCore(new XmlXtraSerializer(), stream, OptionsLayoutBase.FullLayout);
		public void SaveLayoutToXml(string xmlFile) => SaveLayoutCore(new XmlXtraSerializer(), xmlFile, OptionsLayoutBase.FullLayout);
		public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutCore(new XmlXtraSerializer(), stream, OptionsLayoutBase.FullLayout);
		public void RestoreLayoutFromXml(string xmlFile) => RestoreLayoutCore(new XmlXtraSerializer(), xmlFile, OptionsLayoutBase.FullLayout);

		/// <summary>Writes the columns' places and widths as XML.</summary>
		protected virtual void SaveLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
		{
			var document = new XmlDocument();
			var root = document.CreateElement("XtraSerializer");
			document.AppendChild(root);
			foreach (var column in Columns)
			{
				var element = document.CreateElement("Column");
				element.SetAttribute("FieldName", column.FieldName);
				element.SetAttribute("Visible", XmlConvert.ToString(column.Visible));
				element.SetAttribute("VisibleIndex", XmlConvert.ToString(column.VisibleIndex));
				element.SetAttribute("Width", XmlConvert.ToString(column.Width));
				root.AppendChild(element);
			}
			if (path is Stream) document.Save((Stream)path); else document.Save((string)path);
		}

		protected virtual void RestoreLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
		{
			var document = new XmlDocument();
			if (path is Stream) document.Load((Stream)path); else document.Load((string)path);
			if (document.DocumentElement == null) return;
			foreach (XmlElement element in document.DocumentElement.SelectNodes("Column"))
			{
				var column = Columns.ColumnByFieldName(element.GetAttribute("FieldName"));
				if (column == null) continue;
				column.Visible = XmlConvert.ToBoolean(element.GetAttribute("Visible"));
				column.VisibleIndex = XmlConvert.ToInt32(element.GetAttribute("VisibleIndex"));
				column.Width = XmlConvert.ToInt32(element.GetAttribute("Width"));
			}
			LayoutChanged();
		}

		#endregion

		#region Editing

		/// <summary>
		/// This edits the node's label with the TreeView's own label editing. ColumnEdit is never
		/// used, unlike DevExpress, which opens the column's editor in the cell.
		/// </summary>
		public void ShowEditor()
		{
			if (!CanShowEditor || mFocusedNode == null) return;
			LabelEdit = true;
			mFocusedNode.BeginEdit();
			RaiseShownEditor();
		}

		public void CloseEditor()
		{
			if (mFocusedNode != null && mFocusedNode.IsEditing) mFocusedNode.EndEdit(false);
		}

		public void HideEditor() => HideEditorCore(true);

		protected virtual void HideEditorCore(bool setFocus)
		{
			if (mFocusedNode != null && mFocusedNode.IsEditing)
			{
				mFocusedNode.EndEdit(true);
				RaiseHiddenEditor();
			}
		}

		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnAfterLabelEdit(e);
			LabelEdit = false;
			var node = e.Node as TreeListNode;
			if (e.Label == null || node == null || mFocusedColumn == null) return;
			var validate = new BaseContainerValidateEditorEventArgs(e.Label);
			RaiseValidatingEditor(validate);
			if (!validate.Valid)
			{
				e.CancelEdit = true;
				return;
			}
			e.CancelEdit = true;
			SetNodeValue(node, mFocusedColumn, validate.Value);
			RaiseHiddenEditor();
		}

		protected virtual void RaiseValidatingEditor(BaseContainerValidateEditorEventArgs e)
		{
			ValidatingEditor?.Invoke(this, e);
		}

		protected virtual void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
		protected virtual void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
		protected virtual void RaiseCalcNodeDragImageIndex(CalcNodeDragImageIndexEventArgs e)
		{
		}

		#endregion

		#region Hit info, menus, events

		public TreeListHitInfo CalcHitInfo(Point pt)
		{
			var info = new TreeListHitInfo { MousePoint = pt };
			var hit = HitTest(pt);
			info.Node = hit.Node as TreeListNode;
			// This is always the first visible column, whichever column is under the point.
			// DevExpress reports the column at the point.
			info.Column = info.Node == null ? null : Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
			switch (hit.Location)
			{
				case TreeViewHitTestLocations.Label:
				case TreeViewHitTestLocations.Image:
					info.HitInfoType = HitInfoType.Cell;
					break;
				case TreeViewHitTestLocations.PlusMinus:
					info.HitInfoType = HitInfoType.Button;
					break;
				case TreeViewHitTestLocations.RightOfLabel:
				case TreeViewHitTestLocations.Indent:
					info.HitInfoType = HitInfoType.Row;
					break;
				default:
					info.HitInfoType = info.Node == null ? HitInfoType.Empty : HitInfoType.Row;
					break;
			}
			return info;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
			var hit = CalcHitInfo(e.Location);
			if (hit.Node != null) FocusedNode = hit.Node;
			var menu = new Menu.TreeListColumnMenu(hit.Column);
			var args = new PopupMenuShowingEventArgs(menu, e.Location, hit);
			PopupMenuShowing(this, args);
			if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.ShowPopup(this, e.Location);
		}

		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			var args = new BeforeExpandEventArgs(e.Node as TreeListNode);
			BeforeExpand?.Invoke(this, args);
			e.Cancel = !args.CanExpand;
			base.OnBeforeExpand(e);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node is TreeListNode) FocusedNode = (TreeListNode)e.Node;
		}

		public event BeforeExpandEventHandler BeforeExpand;
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;

		/// <summary>The height of the column header row; -1 lets the headers size themselves.</summary>
		public int ColumnPanelRowHeight { get; set; } = -1;

		protected void RaiseFocusedNodeChanged(TreeListNode oldNode, TreeListNode node) => FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(oldNode, node));
		public event EventHandler FocusedColumnChanged;
		public event CellValueChangedEventHandler CellValueChanged;
		public event InvalidValueExceptionEventHandler InvalidValueException;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event BaseContainerValidateEditorEventHandler ValidatingEditor;
		public event EventHandler ShownEditor;
		public event EventHandler HiddenEditor;

		internal void RaiseInvalidValueException(InvalidValueExceptionEventArgs e) => InvalidValueException?.Invoke(this, e);

		#endregion
	}

	public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
	/// <summary>A column of a tree list.</summary>
	public class TreeListColumn
	{
		private string mFieldName = string.Empty;
		private bool mVisible;
		private int mVisibleIndex = -1;
		private int mMinWidth = 20;

		public TreeListColumn()
		{
		}

		public TreeList TreeList { get; internal set; }
		public string Name { get; set; }
		public string Caption { get; set; }
		public object Tag { get; set; }
		public int Width { get; set; } = 75;
		public virtual int MinWidth { get => mMinWidth; set => mMinWidth = value; }
		public FormatInfo Format { get; } = new FormatInfo();
		public RepositoryItem ColumnEdit { get; set; }
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
		/// <summary>
		/// SortOrder is stored only. This stub never sorts nodes, unlike DevExpress.
		/// </summary>
		public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
		public int SortIndex { get; set; } = -1;
		public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;

		public string FieldName
		{
			get { return mFieldName; }
			set
			{
				mFieldName = value ?? string.Empty;
				TreeList?.LayoutChanged();
			}
		}

		public bool Visible
		{
			get { return mVisible; }
			set
			{
				mVisible = value;
				if (value && mVisibleIndex < 0) mVisibleIndex = TreeList?.Columns.Count(c => c.Visible && c != this) ?? 0;
				if (!value) mVisibleIndex = -1;
				TreeList?.LayoutChanged();
			}
		}

		public int VisibleIndex
		{
			get { return mVisible ? mVisibleIndex : -1; }
			set
			{
				mVisibleIndex = value;
				mVisible = value >= 0;
				TreeList?.LayoutChanged();
			}
		}

		public Type ColumnType => TreeList?.Data?.GetProperties().Find(mFieldName, true)?.PropertyType ?? typeof(object);
		public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
		public virtual string GetCaption() => string.IsNullOrEmpty(Caption) ? mFieldName : Caption;

		public void BestFit()
		{
			if (TreeList == null) return;
			using (var g = TreeList.CreateGraphics())
			{
				float width = g.MeasureString(GetCaption(), TreeList.Font).Width + 20;
				foreach (var node in TreeList.Nodes.AllNodes().Take(1000))
				{
					width = Math.Max(width, g.MeasureString(Convert.ToString(node.GetValue(this), CultureInfo.CurrentCulture), TreeList.Font).Width + 8);
				}
				Width = Math.Max(MinWidth, (int)Math.Ceiling(width));
			}
		}

		public override string ToString() => GetCaption();
	}

	public class TreeListOptionsColumn : BaseOptions
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowFocus { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool FixedWidth { get; set; }
		public bool ShowInCustomizationForm { get; set; } = true;
		public bool AllowMoveToCustomizationForm { get; set; } = true;
	}

	public class TreeListColumnCollection : IEnumerable<TreeListColumn>
	{
		private readonly List<TreeListColumn> mColumns = new List<TreeListColumn>();

		public TreeListColumnCollection(TreeList treeList)
		{
			TreeList = treeList;
		}

		public TreeList TreeList { get; }
		public int Count => mColumns.Count;
		public TreeListColumn this[int index] => index >= 0 && index < mColumns.Count ? mColumns[index] : null;
		public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);

		protected virtual TreeListColumn CreateColumn() => new TreeListColumn();

		public TreeListColumn Add()
		{
			var column = CreateColumn();
			Add(column);
			return column;
		}

		public void Add(TreeListColumn column)
		{
			column.TreeList = TreeList;
			mColumns.Add(column);
			TreeList.LayoutChanged();
		}

		public void AddRange(TreeListColumn[] columns)
		{
			foreach (var column in columns) Add(column);
		}

		public TreeListColumn AddField(string fieldName)
		{
			var column = Add();
			column.FieldName = fieldName;
			return column;
		}

		public TreeListColumn AddVisible(string fieldName)
		{
			var column = AddField(fieldName);
			column.Visible = true;
			return column;
		}

		public void Remove(TreeListColumn column) => mColumns.Remove(column);
		public void Clear() => mColumns.Clear();
		public int IndexOf(TreeListColumn column) => mColumns.IndexOf(column);
		public TreeListColumn ColumnByFieldName(string fieldName) => mColumns.FirstOrDefault(c => c.FieldName == fieldName);
		public TreeListColumn ColumnByName(string name) => mColumns.FirstOrDefault(c => c.Name == name);
		public IEnumerator<TreeListColumn> GetEnumerator() => mColumns.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}

namespace DevExpress.XtraTreeList.Nodes
{
	/// <summary>A node of a tree list: a row of its data (by Id) or values set in code.</summary>
	public class TreeListNode : TreeNode
	{
		public TreeListNode(int id, TreeList owner)
		{
			Id = id;
			Owner = owner;
			ChildNodes = new TreeListNodes(owner, this);
		}

		public int Id { get; }
		public TreeList Owner { get; }
		public TreeList TreeList => Owner;
		internal Dictionary<string, object> Values { get; } = new Dictionary<string, object>();
		internal TreeListNodes ChildNodes { get; }
		public new TreeListNodes Nodes => ChildNodes;
		public new TreeListNode Parent => ParentNode;
		public TreeListNode ParentNode => base.Parent as TreeListNode;
		public bool HasChildren => ChildNodes.Count > 0;
		public new int Level => base.Level;
		public bool Checked2 { get; set; }

		public bool Expanded
		{
			get { return IsExpanded; }
			set { if (value) Expand(); else Collapse(); }
		}

		public object GetValue(TreeListColumn column) => Owner?.GetNodeValue(this, column);

		/// <summary>The node's value in a column, given as a column, a field name or a column index.</summary>
		public object this[object columnId]
		{
			get
			{
				if (columnId is TreeListColumn) return GetValue((TreeListColumn)columnId);
				if (columnId is int) return GetValue((int)columnId);
				return GetValue(Convert.ToString(columnId, CultureInfo.InvariantCulture));
			}
			set
			{
				if (columnId is TreeListColumn) SetValue((TreeListColumn)columnId, value);
				else SetValue(Convert.ToString(columnId, CultureInfo.InvariantCulture), value);
			}
		}
		public object GetValue(string fieldName) => GetValue(Owner?.Columns.ColumnByFieldName(fieldName) ?? new TreeListColumn { FieldName = fieldName });
		public object GetValue(int columnIndex) => GetValue(Owner?.Columns[columnIndex]);
		public string GetDisplayText(TreeListColumn column) => Convert.ToString(GetValue(column), CultureInfo.CurrentCulture);

		public void SetValue(TreeListColumn column, object value) => Owner?.SetNodeValue(this, column, value);
		public void SetValue(string fieldName, object value) => SetValue(Owner?.Columns.ColumnByFieldName(fieldName) ?? new TreeListColumn { FieldName = fieldName }, value);

		internal void UpdateText()
		{
			if (Owner == null) return;
			string text = Owner.GetNodeText(this);
			if (text != null && Text != text) Text = text;
		}
	}

	public class TreeListNodes : IEnumerable<TreeListNode>
	{
		private readonly TreeList mTreeList;
		private readonly TreeListNode mOwner;

		internal TreeListNodes(TreeList treeList, TreeListNode owner)
		{
			mTreeList = treeList;
			mOwner = owner;
		}

		private TreeNodeCollection Inner => mOwner != null ? ((TreeNode)mOwner).Nodes : ((TreeView)mTreeList).Nodes;

		public int Count => Inner.Count;
		public TreeListNode this[int index] => index >= 0 && index < Inner.Count ? Inner[index] as TreeListNode : null;
		public TreeListNode FirstNode => this[0];
		public TreeListNode LastNode => this[Count - 1];
		public TreeListNode ParentNode => mOwner;

		public void Add(TreeListNode node)
		{
			Inner.Add(node);
			node.UpdateText();
		}

		/// <summary>A new node with the values (in the order of the tree's columns).</summary>
		public TreeListNode Add(object[] values)
		{
			var node = new TreeListNode(-1, mTreeList);
			for (int i = 0; i < values.Length && i < mTreeList.Columns.Count; i++) node.Values[mTreeList.Columns[i].FieldName] = values[i];
			Add(node);
			return node;
		}

		public void Remove(TreeListNode node) => Inner.Remove(node);
		public void Clear() => Inner.Clear();
		public int IndexOf(TreeListNode node) => Inner.IndexOf(node);

		/// <summary>These nodes and all their descendants, depth first.</summary>
		public IEnumerable<TreeListNode> AllNodes()
		{
			foreach (var node in this)
			{
				yield return node;
				foreach (var child in node.Nodes.AllNodes()) yield return child;
			}
		}

		public IEnumerator<TreeListNode> GetEnumerator() => Inner.OfType<TreeListNode>().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}

namespace DevExpress.XtraTreeList.Data
{
	/// <summary>The rows a tree list is built from.</summary>
	public class TreeListData
	{
		private readonly IList mList;

		public TreeListData(TreeList treeList, IList list)
		{
			TreeList = treeList;
			mList = list;
		}

		public TreeList TreeList { get; }
		public virtual IList GetRows() => mList ?? new object[0];

		public virtual PropertyDescriptorCollection GetProperties()
		{
			if (mList is ITypedList) return ((ITypedList)mList).GetItemProperties(null);
			return mList != null && mList.Count > 0 && mList[0] != null ? TypeDescriptor.GetProperties(mList[0]) : PropertyDescriptorCollection.Empty;
		}

		public virtual object GetValue(int row, object columnID)
		{
			var rows = GetRows();
			if (row < 0 || row >= rows.Count) return null;
			var property = GetProperties().Find(Convert.ToString(columnID, CultureInfo.InvariantCulture), true);
			object value = property?.GetValue(rows[row]);
			return ConvertValue(value == DBNull.Value ? null : value, columnID);
		}

		public virtual bool SetValue(int row, object columnID, object value)
		{
			var rows = GetRows();
			if (row < 0 || row >= rows.Count) return false;
			var property = GetProperties().Find(Convert.ToString(columnID, CultureInfo.InvariantCulture), true);
			if (property == null || property.IsReadOnly) return false;
			property.SetValue(rows[row], value ?? (rows[row] is DataRowView ? (object)DBNull.Value : null));
			return true;
		}

		protected virtual object ConvertValue(object value, object columnID) => value;
	}

	public class DataViewData : TreeListData
	{
		public DataViewData(TreeList treeList, DataView view) : base(treeList, view)
		{
			View = view;
		}

		public DataView View { get; }
	}
}

namespace DevExpress.XtraTreeList.Handler
{
	public class TreeListHandler
	{
		public TreeListHandler(TreeList treeList)
		{
			TreeList = treeList;
		}

		public TreeList TreeList { get; }

		protected virtual TreeListControlState CreateState(TreeListState state) => new TreeListControlState(this);

		public class TreeListControlState
		{
			public TreeListControlState(TreeListHandler handler)
			{
				Handler = handler;
			}

			public TreeListHandler Handler { get; }
		}
	}
}

namespace DevExpress.XtraTreeList.Menu
{
	public class TreeListMenu : DXPopupMenu
	{
	}

	public class TreeListColumnMenu : TreeListMenu
	{
		public TreeListColumnMenu(TreeListColumn column)
		{
			Column = column;
		}

		public TreeListColumn Column { get; }
	}
}

namespace DevExpress.XtraTreeList.Localization
{
	public enum TreeListStringId
	{
		MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnFilterEditor, MenuColumnGroup, MenuColumnGroupBox,
		MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnColumnCustomization,
	}

	public static class TreeListLocalizer
	{
		public static TreeListLocalizerActive Active { get; } = new TreeListLocalizerActive();
	}

	public class TreeListLocalizerActive
	{
		public string GetLocalizedString(TreeListStringId id) => System.Text.RegularExpressions.Regex.Replace(id.ToString().Replace("MenuColumn", string.Empty), "(?<=[a-z])(?=[A-Z])", " ");
	}
}

namespace DevExpress.XtraTreeList.Scrolling
{
	public class ScrollInfo
	{
		public bool HScrollVisible { get; set; }
		public bool VScrollVisible { get; set; }
		public int HScrollPos { get; set; }
		public int VScrollPos { get; set; }
	}
}
