// Stand-in for DevExpress.XtraLayout and DevExpress.XtraLayout.Utils (DevExpress WinForms): the layout
// control. Its root group holds items in order, each hosting one control with an optional caption; the
// items are laid out in a row from left to right, each at its size within its minimum and maximum.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
	public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

	public class OptionsCustomizationForm
	{
		public bool ShowLoadButton { get; set; } = true;
		public bool ShowSaveButton { get; set; } = true;
		public bool ShowUndoButton { get; set; } = true;
		public bool ShowRedoButton { get; set; } = true;
		public bool ShowPropertyGrid { get; set; }
		public bool ShowLayoutTreeView { get; set; } = true;
		public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
	}

	public class BaseLayoutItem : ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public string Name { get; set; }
		public string Text { get; set; }
		public bool TextVisible { get; set; } = true;
		public Size TextSize { get; set; }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public Utils.Padding Padding { get; set; }
		public LayoutControlGroup Parent { get; internal set; }
		public LayoutControl Owner => Parent?.Owner;
	}

	/// <summary>An item that hosts one control in a layout.</summary>
	public class LayoutControlItem : BaseLayoutItem
	{
		private Control mControl;

		public LayoutControlItem()
		{
		}

		/// <summary>An item at the end of the layout's root group, hosting the control.</summary>
		public LayoutControlItem(LayoutControl layoutControl, Control control)
		{
			Parent = layoutControl.Root;
			layoutControl.Root.Items.Add(this);
			Control = control;
		}

		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public VertAlignment ContentVertAlignment { get; set; }

		public Control Control
		{
			get => mControl;
			set
			{
				mControl = value;
				Owner?.PlaceItems();
			}
		}

		/// <summary>Moves this item next to another one.</summary>
		public void Move(BaseLayoutItem baseItem, InsertType insertType)
		{
			var group = Parent;
			if (group == null || baseItem == null) return;
			group.Items.Remove(this);
			int index = group.Items.IndexOf(baseItem);
			// Top is treated like Left and Bottom like Right, because this stub lays all items out
			// in one row; in DevExpress, Top and Bottom place the item above or below the base
			// item.
			group.Items.Insert(insertType == InsertType.Left || insertType == InsertType.Top ? Math.Max(0, index) : index + 1, this);
			Owner?.PlaceItems();
		}
	}

	public class LayoutItemCollection : List<BaseLayoutItem>
	{
	}

	public class LayoutControlGroup : BaseLayoutItem
	{
		public LayoutControl OwnerControl { get; internal set; }
		public new LayoutControl Owner => OwnerControl ?? base.Owner;
		public LayoutItemCollection Items { get; } = new LayoutItemCollection();
		public bool GroupBordersVisible { get; set; } = true;
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

		public LayoutControlItem AddItem()
		{
			var item = new LayoutControlItem { Parent = this };
			Items.Add(item);
			return item;
		}

		public LayoutControlItem AddItem(string text, Control control)
		{
			var item = AddItem();
			item.Text = text;
			item.Control = control;
			return item;
		}
	}

	/// <summary>The layout control (see the file header).</summary>
	public class LayoutControl : Panel, XtraEditors.IStyleController, ISupportInitialize
	{
		private LayoutControlGroup mRoot;
		private int mLockUpdate;

		public LayoutControl()
		{
			Root = new LayoutControlGroup();
		}

		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public bool AllowCustomization { get; set; } = true;

		public LayoutControlGroup Root
		{
			get => mRoot;
			set
			{
				mRoot = value;
				if (value != null) value.OwnerControl = this;
				PlaceItems();
			}
		}

		public LayoutControlItem GetItemByControl(Control control) => AllItems().OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);

		public Control GetControlByName(string name) => AllItems().OfType<LayoutControlItem>().Select(i => i.Control).FirstOrDefault(c => c?.Name == name);

		/// <summary>
		/// Only the root group's direct items are searched, so items inside nested groups are never
		/// found here, unlike DevExpress, which searches the whole layout.
		/// </summary>
		private IEnumerable<BaseLayoutItem> AllItems() => mRoot == null ? Enumerable.Empty<BaseLayoutItem>() : mRoot.Items;

		public void BeginUpdate() => mLockUpdate++;
		public void BeginInit() => BeginUpdate();
		public void EndInit() => EndUpdate();

		public void EndUpdate()
		{
			if (mLockUpdate > 0 && --mLockUpdate == 0) PlaceItems();
		}

		/// <summary>Lays the items' controls out in a row.</summary>
		internal void PlaceItems()
		{
			if (mLockUpdate > 0 || mRoot == null) return;
			int x = mRoot.Padding.Left;
			foreach (var item in mRoot.Items.OfType<LayoutControlItem>())
			{
				var control = item.Control;
				if (control == null) continue;
				if (control.Parent != this) Controls.Add(control);
				x += item.Padding.Left;
				int width = item.Size.Width > 0 ? item.Size.Width : control.Width;
				if (item.MaxSize.Width > 0) width = Math.Min(width, item.MaxSize.Width);
				if (item.MinSize.Width > 0) width = Math.Max(width, item.MinSize.Width);
				control.SetBounds(x, mRoot.Padding.Top + item.Padding.Top, width, control.Height);
				x += width + item.Padding.Right;
			}
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			PlaceItems();
		}
	}
}

namespace DevExpress.XtraLayout.Utils
{
	public enum InsertType { Left, Right, Top, Bottom }

	public struct Padding
	{
		public Padding(int all) : this(all, all, all, all)
		{
		}

		public Padding(int left, int right, int top, int bottom)
		{
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
		}

		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }

		public static implicit operator Padding(System.Windows.Forms.Padding padding) => new Padding(padding.Left, padding.Right, padding.Top, padding.Bottom);
	}
}
