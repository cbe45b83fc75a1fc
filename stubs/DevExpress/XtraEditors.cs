// Stand-in for DevExpress.XtraEditors and its sub-namespaces (Controls, Repository, Popup, Mask,
// Registrator, Drawing, ViewInfo, Filtering, ListControls, Customization) (DevExpress WinForms): the
// editors. An editor is a control hosting a WinForms box (a TextBox, or a ComboBox for the drop-down
// editors, a DateTimePicker for dates); it holds and shows its EditValue, raises EditValueChanging and
// EditValueChanged, and its Properties (a repository item) say how values are shown and which items
// or bound rows the drop-down lists. Grid and tree cells use the same repository items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum FormShowMode { Default, AfterInitialization }

	public enum FormBorderEffect { Default, None, Shadow, Glow }

	public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

	public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }

	public enum FilterCriteriaDisplayStyle { Default, Text, Visual }

	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

	public enum LabelLineOrientation { Default, Horizontal, Vertical }

	public enum LineLocation { Default, Top, Bottom, Left, Right, Center }

	public static class WindowsFormsSettings
	{
		public static FilterCriteriaDisplayStyle FilterCriteriaDisplayStyle { get; set; }
		public static DefaultBoolean AllowAutoFilterConditionChange { get; set; }
	}

	public class FormIconOptions
	{
		public Image Image { get; set; }
		public Icon Icon { get; set; }
		public Utils.Svg.SvgImage SvgImage { get; set; }
		public bool ShowIcon { get; set; } = true;
	}

	/// <summary>A form with a look and feel.</summary>
	public class XtraForm : Form
	{
		public XtraForm()
		{
			LookAndFeel = new UserLookAndFeel(this);
		}

		public UserLookAndFeel LookAndFeel { get; }
		public FormIconOptions IconOptions { get; } = new FormIconOptions();
		public FormBorderEffect FormBorderEffect { get; set; }
		public bool IconChangesImage { get; set; }
		protected virtual FormShowMode ShowMode => FormShowMode.Default;
		protected virtual Skins.XtraForm.FormPainter CreateFormBorderPainter() => new Skins.XtraForm.FormPainter(this, LookAndFeel);
	}

	public interface IDXMenuManager
	{
	}

	/// <summary>The base of the stand-in's own controls: a look and feel and a tool tip controller.</summary>
	/// <summary>Something that gives controls a shared look (a layout control).</summary>
	public interface IStyleController
	{
	}

	public class BaseControl : Control
	{
		public BaseControl()
		{
			LookAndFeel = new UserLookAndFeel(this);
		}

		public IStyleController StyleController { get; set; }

		public UserLookAndFeel LookAndFeel { get; }
		public ToolTipController ToolTipController { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public string ToolTip { get; set; }
	}

	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object oldValue, object newValue)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		public object OldValue { get; }
		public object NewValue { get; set; }
	}

	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	/// <summary>
	/// An editor: holds its value (EditValue), shows it through the hosted WinForms box, and takes what
	/// the user types back into the value when the box is left (or at once for drop-down choices).
	/// </summary>
	public class BaseEdit : BaseControl
	{
		private object mEditValue;
		private RepositoryItem mProperties;
		private bool mUpdatingInner;

		public BaseEdit()
		{
			SetStyle(ControlStyles.Selectable, false);
			InnerControl = CreateInnerControl();
			InnerControl.Dock = DockStyle.Fill;
			InnerControl.TextChanged += HandleInnerTextChanged;
			InnerControl.Validated += (s, e) => CommitInnerText();
			InnerControl.KeyDown += (s, e) => OnKeyDown(e);
			InnerControl.KeyUp += (s, e) => OnKeyUp(e);
			InnerControl.KeyPress += (s, e) => OnKeyPress(e);
			InnerControl.MouseUp += (s, e) => OnMouseUp(e);
			InnerControl.GotFocus += (s, e) => OnGotFocus(e);
			InnerControl.LostFocus += (s, e) => OnLostFocus(e);
			Controls.Add(InnerControl);
			Size = new Size(100, 20);
		}

		/// <summary>The hosted WinForms box.</summary>
		protected Control InnerControl { get; }

		protected virtual Control CreateInnerControl() => new TextBoxMaskBox(this);

		protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

		public RepositoryItem Properties
		{
			get
			{
				if (mProperties == null)
				{
					// As the library does: the properties of the editor registered under the editor's type name.
					Registrator.EditorClassInfo registered = Registrator.EditorRegistrationInfo.Default.Editors.FirstOrDefault(e => e.Name == EditorTypeName && e.PropertiesType != null);
					mProperties = registered != null ? (RepositoryItem)Activator.CreateInstance(registered.PropertiesType) : CreateRepositoryItem();
					mProperties.OwnerEdit = this;
				}
				return mProperties;
			}
		}

		public virtual string EditorTypeName => GetType().Name;

		public IDXMenuManager MenuManager { get; set; }
		public bool IsModified { get; set; }
		public object OldEditValue { get; private set; }
		public bool InplaceType { get; set; }

		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event EventHandler Modified;

		/// <summary>The value; setting it shows it and raises EditValueChanging (which may cancel) and EditValueChanged.</summary>
		public virtual object EditValue
		{
			get { return mEditValue; }
			set
			{
				if (CompareEditValue(mEditValue, value, false)) return;
				var args = new ChangingEventArgs(mEditValue, value);
				EditValueChanging?.Invoke(this, args);
				if (args.Cancel)
				{
					UpdateInner();
					return;
				}
				OldEditValue = mEditValue;
				mEditValue = args.NewValue;
				UpdateInner();
				OnEditValueChanged();
			}
		}

		protected virtual void OnEditValueChanged()
		{
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected virtual bool CompareEditValue(object val1, object val2, bool parse)
		{
			if (val1 == DBNull.Value) val1 = null;
			if (val2 == DBNull.Value) val2 = null;
			return Equals(val1, val2);
		}

		public override string Text
		{
			get { return InnerControl?.Text ?? base.Text; }
			set
			{
				if (InnerControl == null)
				{
					base.Text = value;
					return;
				}
				EditValue = ParseText(value);
			}
		}

		/// <summary>The text the value is shown as.</summary>
		public virtual string GetDisplayText(object value) => Properties.GetDisplayText(value);

		/// <summary>The value the text stands for.</summary>
		protected virtual object ParseText(string text) => Properties.ParseEditValue(text, mEditValue);

		protected void UpdateInner()
		{
			if (InnerControl == null) return;
			mUpdatingInner = true;
			try
			{
				UpdateInnerCore();
			}
			finally
			{
				mUpdatingInner = false;
			}
		}

		protected virtual void UpdateInnerCore()
		{
			string text = GetDisplayText(mEditValue);
			if (InnerControl.Text != text) InnerControl.Text = text;
		}

		private void HandleInnerTextChanged(object sender, EventArgs e)
		{
			if (mUpdatingInner) return;
			IsModified = true;
			Modified?.Invoke(this, EventArgs.Empty);
			OnTextChanged(e);
			OnInnerTextEdited();
		}

		/// <summary>The user typed; text editors take the text on leaving, choice editors at once.</summary>
		protected virtual void OnInnerTextEdited()
		{
		}

		protected void CommitInnerText()
		{
			// A list the user cannot type in takes its choice at once; its text (empty for a value not among its items) is not typed.
			if (InnerControl == null || mUpdatingInner || (InnerControl as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDownList) return;
			if (InnerControl.Text != GetDisplayText(mEditValue))
			{
				EditValue = ParseText(InnerControl.Text);
			}
		}

		/// <summary>Takes the typed text into the value; false when the value is refused.</summary>
		public bool DoValidate()
		{
			CommitInnerText();
			// This stub always returns true, so a refused value never shows as false here, unlike
			// DevExpress, where DoValidate returns false when the editor's validation rejects the
			// value.
			return true;
		}

		public void SendKey(KeyEventArgs e)
		{
			InnerControl?.Focus();
			OnKeyDown(e);
		}

		public bool ReadOnly
		{
			get { return Properties.ReadOnly; }
			set { Properties.ReadOnly = value; }
		}

		internal void OnPropertiesChanged()
		{
			ApplyProperties();
			UpdateInner();
		}

		protected virtual void ApplyProperties()
		{
			if (InnerControl is TextBoxBase) ((TextBoxBase)InnerControl).ReadOnly = Properties.ReadOnly;
			InnerControl.Enabled = Properties.Enabled;
			if (Properties.Appearance.Options.UseBackColor) InnerControl.BackColor = Properties.Appearance.BackColor;
			if (Properties.Appearance.Options.UseForeColor) InnerControl.ForeColor = Properties.Appearance.ForeColor;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (!InnerControl.Focused) InnerControl.Focus();
		}

		public new bool Focused => base.Focused || InnerControl.Focused;
	}

	/// <summary>The text box of a text editor.</summary>
	public class TextBoxMaskBox : TextBox
	{
		public TextBoxMaskBox(BaseEdit owner)
		{
			OwnerEdit = owner;
			BorderStyle = BorderStyle.FixedSingle;
		}

		public BaseEdit OwnerEdit { get; }

		public int MaskBoxSelectionStart
		{
			get { return SelectionStart; }
			set { SelectionStart = value; }
		}
	}

	public class TextEdit : BaseEdit
	{
		public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
		public TextBoxMaskBox MaskBox => InnerControl as TextBoxMaskBox;

		public void SelectAll() => (InnerControl as TextBoxBase)?.SelectAll();

		public int SelectionStart
		{
			get => (InnerControl as TextBoxBase)?.SelectionStart ?? 0;
			set { if (InnerControl is TextBoxBase) ((TextBoxBase)InnerControl).SelectionStart = value; }
		}

		public int SelectionLength
		{
			get => (InnerControl as TextBoxBase)?.SelectionLength ?? 0;
			set { if (InnerControl is TextBoxBase) ((TextBoxBase)InnerControl).SelectionLength = value; }
		}

		public string SelectedText => (InnerControl as TextBoxBase)?.SelectedText ?? string.Empty;
	}

	/// <summary>A text editor with the buttons of Properties.Buttons beside its box; a click on one raises ButtonClick.</summary>
	public class ButtonEdit : TextEdit
	{
		public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
		public event ButtonPressedEventHandler ButtonClick;

		/// <summary>Presses an editor button as the user would.</summary>
		public void PerformClick(EditorButton button)
		{
			var e = new ButtonPressedEventArgs(button);
			ButtonClick?.Invoke(this, e);
			Properties.RaiseButtonClick(this, e);
		}

		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			UpdateButtons();
		}

		/// <summary>Shows the visible buttons, in their order, right of the box (left for IsLeft ones).</summary>
		internal void UpdateButtons()
		{
			foreach (Button shown in Controls.OfType<Button>().Where(b => b.Tag is EditorButton).ToList())
			{
				Controls.Remove(shown);
				// A button may be taken away by its own click.
				if (shown.IsHandleCreated) shown.BeginInvoke(new Action(shown.Dispose));
				else shown.Dispose();
			}
			foreach (EditorButton button in Properties.Buttons.Where(b => b.Visible && !IsShownByBox(b)))
			{
				var shown = new Button { Tag = button, Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right, Width = button.Width > 0 ? button.Width : 20, Image = button.Image, Enabled = button.Enabled, TabStop = false };
				if (button.Image == null)
				{
					// Its kind's glyph, in a font small enough to show in the button.
					shown.Text = button.Caption ?? (button.Kind == ButtonPredefines.Plus ? "+" : button.Kind == ButtonPredefines.Minus ? "-" : button.Kind == ButtonPredefines.Delete || button.Kind == ButtonPredefines.Clear || button.Kind == ButtonPredefines.Close ? "\u00d7" : button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown ? "\u25be" : "\u2026");
					shown.Font = new Font(FontFamily.GenericSansSerif, 7f);
				}
				shown.Click += (s, e) => PerformClick(button);
				Controls.Add(shown);
			}
		}

		/// <summary>Whether the box itself stands for the button (a drop-down's arrow for its action button).</summary>
		protected virtual bool IsShownByBox(EditorButton button) => false;
	}

	/// <summary>An editor with a drop-down, shown through a WinForms ComboBox.</summary>
	public class PopupBaseEdit : ButtonEdit
	{
		public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
		protected override Control CreateInnerControl()
		{
			var box = new PopupBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
			box.DropDown += HandleDropDown;
			box.DropDownClosed += HandleDropDownClosed;
			// Before the box handles the key (Alt+Down opens the list, which clears this again).
			box.PreviewKeyDown += (s, e) => mKeyPressedInPopup = true;
			box.SelectionChangeCommitted += (s, e) => OnItemChosen(box.SelectedIndex);
			return box;
		}

		protected override bool IsShownByBox(EditorButton button) => Properties.Buttons.IndexOf(button) == Properties.ActionButtonIndex;

		/// <summary>
		/// The box: Escape while its list is open closes the list only, as the library's popup does (Mono's box leaves that
		/// Escape to the form, whose cancel button closed the whole window).
		/// </summary>
		private sealed class PopupBox : ComboBox
		{
			protected override bool ProcessDialogKey(Keys keyData)
			{
				if (keyData != Keys.Escape || !DroppedDown) return base.ProcessDialogKey(keyData);
				DroppedDown = false;
				return true;
			}
		}

		protected ComboBox Box => (ComboBox)InnerControl;

		public event CancelEventHandler QueryPopUp;
		public event EventHandler Popup;
		public event CloseUpEventHandler CloseUp;
		public event EventHandler Closed;

		private Form mPopupForm;
		private bool mShowingList;
		private bool mKeyPressedInPopup;

		public bool IsPopupOpen => Box.DroppedDown || (mPopupForm != null && mPopupForm.Visible);

		/// <summary>The form shown as this editor's drop-down, if it has one.</summary>
		public Form GetPopupEditForm() => mPopupForm;

		internal void SetPopupForm(Form form) => mPopupForm = form;

		private void HandleDropDown(object sender, EventArgs e)
		{
			mKeyPressedInPopup = false;
			// Mono's box raises DropDown again for Alt+Down while its list is open: the open list is already queried and filled.
			if (mShowingList || Box.DroppedDown) return;
			var args = new CancelEventArgs();
			QueryPopUp?.Invoke(this, args);
			Properties.RaiseQueryPopUp(this, args);
			if (args.Cancel)
			{
				BeginInvoke(new Action(() => Box.DroppedDown = false));
				return;
			}
			int shownItems = Box.Items.Count;
			FillItems();
			// A list the user cannot type in keeps showing the value among the items filled.
			if (Box.DropDownStyle == ComboBoxStyle.DropDownList) UpdateInner();
			// The box shows its list sized for the items it had, and none when it had none: the list is shown again for the items filled
			// (an empty one too, as the library's popup opens empty).
			if (Box.Items.Count != shownItems || shownItems == 0)
			{
				mShowingList = true;
				try
				{
					Box.DroppedDown = true;
				}
				finally
				{
					mShowingList = false;
				}
			}
			Popup?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The list closes at a click outside it and keeps that click: a click on one of the editor's buttons is that button's,
		/// as the library's popup leaves the editor's buttons to be clicked while it is open (before it closes).
		/// </summary>
		private void HandleDropDownClosed(object sender, EventArgs e)
		{
			Button pressed = mKeyPressedInPopup ? null : Controls.OfType<Button>().FirstOrDefault(b => b.Tag is EditorButton && b.ClientRectangle.Contains(b.PointToClient(MousePosition)));
			if (pressed == null)
			{
				OnCloseUp();
				return;
			}
			BeginInvoke(new Action(() =>
			{
				PerformClick((EditorButton)pressed.Tag);
				OnCloseUp();
			}));
		}

		public void ShowPopup()
		{
			Box.DroppedDown = true;
		}

		public void ClosePopup()
		{
			Box.DroppedDown = false;
		}

		protected virtual void OnCloseUp()
		{
			CloseUp?.Invoke(this, new CloseUpEventArgs(EditValue));
			Closed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Fills the drop-down with the choices.</summary>
		protected virtual void FillItems()
		{
		}

		protected virtual void OnItemChosen(int index)
		{
		}

		protected override void OnInnerTextEdited()
		{
		}

		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
			Box.Enabled = !Properties.ReadOnly && Properties.Enabled;
			if (Properties.PopupWidth > 0) Box.DropDownWidth = Properties.PopupWidth;
		}
	}

	/// <summary>A drop-down of the items of Properties.Items; the value is the chosen item.</summary>
	public class ComboBoxEdit : PopupBaseEdit
	{
		public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;

		protected override void FillItems()
		{
			Box.BeginUpdate();
			try
			{
				Box.Items.Clear();
				foreach (object item in Properties.Items)
				{
					Box.Items.Add(item ?? string.Empty);
				}
			}
			finally
			{
				Box.EndUpdate();
			}
		}

		protected override void OnItemChosen(int index)
		{
			if (index >= 0 && index < Properties.Items.Count) EditValue = Properties.Items[index];
		}

		/// <summary>A list the user cannot type in shows only its items: they are filled before the value's text is shown.</summary>
		protected override void UpdateInnerCore()
		{
			if (Box.DropDownStyle == ComboBoxStyle.DropDownList) FillItems();
			base.UpdateInnerCore();
		}

		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
			SelectedValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public int SelectedIndex
		{
			get { return Properties.Items.IndexOf(EditValue); }
			set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
		}

		public object SelectedItem
		{
			get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; }
			set { EditValue = value; }
		}

		protected override object ParseText(string text)
		{
			foreach (object item in Properties.Items)
			{
				if (Properties.GetDisplayText(item) == text) return item;
			}
			return string.IsNullOrEmpty(text) ? null : text;
		}
	}

	public class ImageComboBoxEdit : ComboBoxEdit
	{
		public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
	}

	public class MRUEdit : ComboBoxEdit
	{
	}

	/// <summary>
	/// A drop-down of the rows of Properties.DataSource: each row is shown by its DisplayMember and
	/// stands for its ValueMember, which is the editor's value.
	/// </summary>
	public class LookUpEditBase : PopupBaseEdit
	{
		public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();

		protected override void FillItems()
		{
			Box.BeginUpdate();
			try
			{
				Box.Items.Clear();
				foreach (object row in Properties.GetRows())
				{
					Box.Items.Add(Properties.GetDisplayTextByRow(row));
				}
			}
			finally
			{
				Box.EndUpdate();
			}
		}

		protected override void OnItemChosen(int index)
		{
			var rows = Properties.GetRows();
			if (index >= 0 && index < rows.Count) EditValue = Properties.GetValueByRow(rows[index]);
		}

		protected override object ParseText(string text)
		{
			foreach (object row in Properties.GetRows())
			{
				if (Properties.GetDisplayTextByRow(row) == text) return Properties.GetValueByRow(row);
			}
			return null;
		}

		/// <summary>The bound row whose value is the editor's value; null when none is.</summary>
		public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);

		public object GetColumnValue(string fieldName)
		{
			object row = GetSelectedDataRow();
			return row == null ? null : RepositoryItemLookUpEditBase.GetMemberValue(row, fieldName);
		}

		public int ItemIndex
		{
			get { return Properties.GetRows().IndexOf(GetSelectedDataRow()); }
			set
			{
				var rows = Properties.GetRows();
				EditValue = value >= 0 && value < rows.Count ? Properties.GetValueByRow(rows[value]) : null;
			}
		}
	}

	public class LookUpEdit : LookUpEditBase
	{
		private Size mPopupSize;

		public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();

		public Size GetLastUsedPopupFormSize() => mPopupSize;
		public void SetDefaultPopupFormSize(Size size) => mPopupSize = size;
	}

	/// <summary>A date editor (the value is a DateTime or null), shown through a text box that reads dates.</summary>
	public class DateEdit : PopupBaseEdit
	{
		public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

		public DateTime DateTime
		{
			get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
			set { EditValue = value; }
		}

		protected override object ParseText(string text)
		{
			DateTime date;
			if (string.IsNullOrWhiteSpace(text)) return Properties.AllowNullInput == DefaultBoolean.False ? EditValue : null;
			return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date : EditValue;
		}

		protected virtual void OnMaskBox_KeyDown(object sender, KeyEventArgs e)
		{
		}

		protected virtual void OnMaskBox_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			OnMaskBox_KeyDown(InnerControl, e);
			base.OnKeyDown(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			OnMaskBox_KeyPress(InnerControl, e);
			base.OnKeyPress(e);
		}
	}

	public class TimeEdit : DateEdit
	{
	}

	public class CheckEdit : BaseEdit
	{
		public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
		protected override Control CreateInnerControl()
		{
			var box = new CheckBox();
			box.CheckedChanged += (s, e) => { if (!mSetting) EditValue = box.Checked; };
			return box;
		}

		private bool mSetting;

		public bool Checked
		{
			get { return EditValue is bool && (bool)EditValue; }
			set { EditValue = value; }
		}

		protected override void UpdateInnerCore()
		{
			mSetting = true;
			((CheckBox)InnerControl).Checked = Checked;
			((CheckBox)InnerControl).Text = base.Text;
			mSetting = false;
		}
	}

	public class MemoEdit : TextEdit
	{
		protected override Control CreateInnerControl() => new TextBoxMaskBox(this) { Multiline = true, ScrollBars = ScrollBars.Vertical };
	}

	/// <summary>A memo whose text is edited in a drop-down.</summary>
	public class MemoExEdit : PopupBaseEdit
	{
		public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
		protected virtual Popup.PopupBaseForm CreatePopupForm() => new Popup.BlobBasePopupForm(this);
		protected override Control CreateInnerControl() => new TextBoxMaskBox(this);
	}

	/// <summary>A label, drawn with its appearance.</summary>
	public class LabelControl : Label
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public LabelAutoSizeMode AutoSizeMode { get; set; }
		public Color LineColor { get; set; }
		public LineLocation LineLocation { get; set; }
		public LabelLineOrientation LineOrientation { get; set; }
		public bool LineVisible { get; set; }
		public bool AllowHtmlString { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Appearance.Options.UseFont) Font = Appearance.Font;
			if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
			base.OnPaint(e);
			if (LineVisible)
			{
				using (var pen = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor))
				{
					int y = LineLocation == LineLocation.Top ? 0 : Height - 1;
					e.Graphics.DrawLine(pen, 0, y, Width, y);
				}
			}
		}
	}

	public class ButtonImageOptions
	{
		public Image Image { get; set; }
		public Utils.Svg.SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public ImageLocation Location { get; set; }
		public ImageList ImageList { get; set; }
		public int ImageIndex { get; set; } = -1;
	}

	/// <summary>A push button with an appearance and image options.</summary>
	public class SimpleButton : Button
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();
		public SuperToolTip SuperTip { get; set; }
		public bool AllowFocus { get; set; } = true;

		protected override void OnPaint(PaintEventArgs pevent)
		{
			if (ImageOptions.Image != null && Image == null) Image = ImageOptions.Image;
			if (Appearance.Options.UseFont) Font = Appearance.Font;
			if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
			base.OnPaint(pevent);
		}
	}

	/// <summary>A button whose arrow opens a popup menu.</summary>
	public class DropDownButton : SimpleButton
	{
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		public Utils.Menu.DXPopupMenu DropDownControl { get; set; }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			DropDownControl?.ShowPopup(this, new Point(0, Height));
		}
	}

	public class PanelControl : Panel
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public BorderStyles BorderStyle { get; set; }
	}

	public class GroupControl : GroupBox
	{
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
	}

	public class XtraScrollableControl : ScrollableControl
	{
	}

	public class XtraUserControl : UserControl
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	/// <summary>Edits a filter criteria; the stand-in shows it as criteria text the user edits.</summary>
	public class FilterControl : BaseControl
	{
		private readonly TextBox mText = new TextBox { Dock = DockStyle.Fill, Multiline = true };
		private Data.Filtering.CriteriaOperator mCriteria;

		public FilterControl()
		{
			Controls.Add(mText);
			mText.Validated += (s, e) =>
			{
				try { mCriteria = Data.Filtering.CriteriaOperator.Parse(mText.Text); } catch (Data.Filtering.Helpers.CriteriaParserException) { }
			};
		}

		public Data.Filtering.CriteriaOperator FilterCriteria
		{
			get { return mCriteria; }
			set
			{
				mCriteria = value;
				mText.Text = Data.Filtering.CriteriaOperator.ToString(value) ?? string.Empty;
			}
		}

		public Filtering.FilterControlModel Model { get; } = new Filtering.FilterControlModel();
		public Filtering.FilterColumnCollection FilterColumns { get; } = new Filtering.FilterColumnCollection();
		public bool ShowOperandTypeIcon { get; set; } = true;
		public Type SourceControlType { get; set; }
		public object SourceControl { get; set; }
		public event Filtering.ShowValueEditorEventHandler BeforeShowValueEditor;
		public event Filtering.PopupMenuShowingEventHandler PopupMenuShowing;
	}

	public class ListBoxMeasureItemEventArgs : MeasureItemEventArgs
	{
		public ListBoxMeasureItemEventArgs(Graphics graphics, int index, int itemHeight) : base(graphics, index, itemHeight)
		{
			Cache = new Utils.Drawing.GraphicsCache(graphics);
		}

		public Utils.Drawing.GraphicsCache Cache { get; }
	}

	[AttributeUsage(AttributeTargets.All)]
	public class DXCategoryAttribute : CategoryAttribute
	{
		public DXCategoryAttribute(string category) : base(category)
		{
		}
	}

	/// <summary>The property-grid categories of the editors' properties.</summary>
	public static class CategoryName
	{
		public const string Appearance = "Appearance";
		public const string Behavior = "Behavior";
		public const string Data = "Data";
	}

	public class XtraMessageBox
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Ellipsis, Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Search, Clear, Combo, DropDown }

	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

	public enum SearchMode { AutoComplete, AutoFilter, OnlyInPopup, AutoSearch }

	public enum BestFitMode { None, BestFit, BestFitResizePopup }

	public enum HeaderClickMode { Sorting, AutoSearch }

	public enum ResizeMode { Default, FrameResize, LiveResize }

	public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

	public enum StyleIndeterminate { Unchecked, Checked, Inactive, Grayed }

	/// <summary>A button of a button editor.</summary>
	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis)
		{
		}

		public EditorButton(ButtonPredefines kind)
		{
			Kind = kind;
		}

		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image)
			: this(kind)
		{
			Caption = caption;
			Width = width;
			Enabled = enabled;
			Visible = visible;
			IsLeft = isLeft;
			ImageLocation = imageLocation;
			Image = image;
		}

		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; } = -1;
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public bool IsLeft { get; set; }
		public object Tag { get; set; }
		public Image Image { get; set; }
		public ImageLocation ImageLocation { get; set; }
		public string ToolTip { get; set; }
		public int Index { get; internal set; }
	}

	public class EditorButtonCollection : IEnumerable<EditorButton>
	{
		private readonly List<EditorButton> mButtons = new List<EditorButton>();
		private bool mHoldsDefaultOnly;

		/// <summary>Raised when buttons are added or removed, so that the editor shows them.</summary>
		public event CollectionChangeEventHandler CollectionChanged;

		public int Count => mButtons.Count;

		/// <summary>The button a new button editor starts with; the first AddRange (a designer's list) replaces it.</summary>
		internal void AddDefault()
		{
			Add(new EditorButton());
			mHoldsDefaultOnly = true;
		}
		public EditorButton this[int index] => mButtons[index];

		public int Add(EditorButton button)
		{
			mHoldsDefaultOnly = false;
			button.Index = mButtons.Count;
			mButtons.Add(button);
			OnChanged(CollectionChangeAction.Add, button);
			return button.Index;
		}

		public void AddRange(EditorButton[] buttons)
		{
			if (mHoldsDefaultOnly) mButtons.Clear();
			mHoldsDefaultOnly = false;
			foreach (var button in buttons) Add(button);
		}

		public void Insert(int index, EditorButton button)
		{
			mButtons.Insert(index, button);
			Renumber();
			OnChanged(CollectionChangeAction.Add, button);
		}

		public void RemoveAt(int index)
		{
			EditorButton button = mButtons[index];
			mButtons.RemoveAt(index);
			Renumber();
			OnChanged(CollectionChangeAction.Remove, button);
		}

		public void Remove(EditorButton button)
		{
			mButtons.Remove(button);
			Renumber();
			OnChanged(CollectionChangeAction.Remove, button);
		}

		public void Clear()
		{
			mButtons.Clear();
			OnChanged(CollectionChangeAction.Refresh, null);
		}

		private void OnChanged(CollectionChangeAction action, EditorButton button) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(action, button));
		public bool Contains(EditorButton button) => mButtons.Contains(button);
		public int IndexOf(EditorButton button) => mButtons.IndexOf(button);
		public EditorButton this[ButtonPredefines kind] => mButtons.FirstOrDefault(b => b.Kind == kind);
		private void Renumber() { for (int i = 0; i < mButtons.Count; i++) mButtons[i].Index = i; }
		public IEnumerator<EditorButton> GetEnumerator() => mButtons.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button)
		{
			Button = button;
		}

		public EditorButton Button { get; }
	}

	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class CloseUpEventArgs : EventArgs
	{
		public CloseUpEventArgs(object value) : this(value, true)
		{
		}

		public CloseUpEventArgs(object value, bool accept)
		{
			Value = value;
			AcceptValue = accept;
		}

		public object Value { get; set; }
		public bool AcceptValue { get; set; }
	}

	public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

	public class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object value, string displayText)
		{
			Value = value;
			DisplayText = displayText;
		}

		public object Value { get; }
		public string DisplayText { get; set; }
	}

	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

	public class BaseContainerValidateEditorEventArgs : EventArgs
	{
		public BaseContainerValidateEditorEventArgs(object value)
		{
			Value = value;
		}

		public object Value { get; set; }
		public bool Valid { get; set; } = true;
		public string ErrorText { get; set; }
	}

	public class InvalidValueExceptionEventArgs : EventArgs
	{
		public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value)
		{
			ErrorText = errorText;
			Exception = exception;
			Value = value;
		}

		public string ErrorText { get; set; }
		public Exception Exception { get; }
		public object Value { get; }
		public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
	}

	public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

	/// <summary>A column of a look-up editor's drop-down.</summary>
	public class LookUpColumnInfo
	{
		public LookUpColumnInfo()
		{
		}

		public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName)
		{
		}

		public LookUpColumnInfo(string fieldName, string caption)
		{
			FieldName = fieldName;
			Caption = caption;
		}

		public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption)
		{
			Width = width;
		}

		public string FieldName { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; }
		public bool Visible { get; set; } = true;
		public string FormatString { get; set; }
		public FormatType FormatType { get; set; }
		public Data.ColumnSortOrder SortOrder { get; set; }
	}

	public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
	{
		public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
	}

	public class ComboBoxItemCollection : IList
	{
		private readonly ArrayList mItems = new ArrayList();

		public object this[int index] { get => mItems[index]; set => mItems[index] = value; }
		public int Count => mItems.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public object SyncRoot => mItems.SyncRoot;
		public bool IsSynchronized => false;
		public int Add(object value) => mItems.Add(value);
		public void AddRange(ICollection items) => mItems.AddRange(items);
		public void AddRange(object[] items) => mItems.AddRange(items);
		public void Clear() => mItems.Clear();
		public bool Contains(object value) => IndexOf(value) >= 0;
		public int IndexOf(object value)
		{
			for (int i = 0; i < mItems.Count; i++) if (Equals(mItems[i], value)) return i;
			return -1;
		}
		public void Insert(int index, object value) => mItems.Insert(index, value);
		public void Remove(object value) => mItems.Remove(value);
		public void RemoveAt(int index) => mItems.RemoveAt(index);
		public void CopyTo(Array array, int index) => mItems.CopyTo(array, index);
		/// <summary>
		/// BeginUpdate and EndUpdate are empty here. DevExpress's item collection holds change
		/// notices back between them.
		/// </summary>
		public void BeginUpdate()
		{
		}
		public void EndUpdate()
		{
		}
		public IEnumerator GetEnumerator() => mItems.GetEnumerator();
	}

	public class ImageComboBoxItem
	{
		public ImageComboBoxItem()
		{
		}

		public ImageComboBoxItem(string description, object value, int imageIndex)
		{
			Description = description;
			Value = value;
			ImageIndex = imageIndex;
		}

		public string Description { get; set; }
		public object Value { get; set; }
		public int ImageIndex { get; set; } = -1;
		public override string ToString() => Description;
	}

	public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
	{
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, Numeric, DateTime, RegEx, Simple, Regular }

	public class MaskProperties
	{
		public MaskType MaskType { get; set; }
		public string EditMask { get; set; } = string.Empty;
		public bool UseMaskAsDisplayFormat { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>
	/// The settings of an editor, shared by the editors of grid and tree cells. A change of a
	/// setting is shown by the editor that owns the settings.
	/// </summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		private bool mReadOnly;
		private string mNullText = string.Empty;

		public RepositoryItem()
		{
			DisplayFormat = new FormatInfo();
			EditFormat = new FormatInfo();
		}

		public BaseEdit OwnerEdit { get; internal set; }
		public string Name { get; set; }
		public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", string.Empty);
		public bool ReadOnly { get => mReadOnly; set { mReadOnly = value; OnChanged(); } }
		public bool Enabled { get; set; } = true;
		public bool AllowFocused { get; set; } = true;
		public bool AutoHeight { get; set; } = true;
		public BorderStyles BorderStyle { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public FormatInfo DisplayFormat { get; }
		public FormatInfo EditFormat { get; }
		public string NullText { get => mNullText; set { mNullText = value ?? string.Empty; OnChanged(); } }
		public object Tag { get; set; }
		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event KeyEventHandler KeyDown;
		public event CustomDisplayTextEventHandler CustomDisplayText;

		public virtual void BeginInit()
		{
		}

		public virtual void EndInit()
		{
			OnChanged();
		}

		/// <summary>
		/// BeginUpdate does nothing in this stub, so every setter between it and EndUpdate still
		/// calls OnChanged at once and the owner editor refreshes each time. DevExpress holds those
		/// change notices back until the matching EndUpdate.
		/// </summary>
		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
			OnChanged();
		}

		protected void OnChanged() => OwnerEdit?.OnPropertiesChanged();

		/// <summary>Copies the settings of another item of the same kind.</summary>
		public virtual void Assign(RepositoryItem item)
		{
			if (item == null) return;
			mReadOnly = item.ReadOnly;
			mNullText = item.NullText;
			AllowFocused = item.AllowFocused;
			AutoHeight = item.AutoHeight;
			BorderStyle = item.BorderStyle;
			Appearance.Assign(item.Appearance);
			DisplayFormat.Assign(item.DisplayFormat);
			EditFormat.Assign(item.EditFormat);
		}

		/// <summary>The text the value is shown as: NullText for no value, else the value in DisplayFormat.</summary>
		public virtual string GetDisplayText(object editValue)
		{
			string text = editValue == null || editValue == DBNull.Value ? NullText : DisplayFormat.GetDisplayText(editValue);
			if (CustomDisplayText != null)
			{
				var e = new CustomDisplayTextEventArgs(editValue, text);
				CustomDisplayText(this, e);
				text = e.DisplayText;
			}
			return text;
		}

		public virtual object ParseEditValue(string text, object currentValue)
		{
			if (string.IsNullOrEmpty(text) || text == NullText) return null;
			if (currentValue != null && !(currentValue is string))
			{
				try
				{
					return Convert.ChangeType(text, currentValue.GetType(), CultureInfo.CurrentCulture);
				}
				catch (Exception error) when (error is FormatException || error is InvalidCastException || error is OverflowException)
				{
					return currentValue;
				}
			}
			return text;
		}

		internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);

		/// <summary>An editor of this kind with these settings, for a cell.</summary>
		public BaseEdit CreateEditor()
		{
			BaseEdit editor = CreateEditorCore();
			editor.Properties.Assign(this);
			editor.EditValueChanged += (s, e) => EditValueChanged?.Invoke(s, e);
			editor.EditValueChanging += (s, e) => EditValueChanging?.Invoke(s, e);
			editor.KeyDown += (s, e) => KeyDown?.Invoke(s, e);
			return editor;
		}

		protected virtual BaseEdit CreateEditorCore() => new TextEdit();
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		/// <summary>
		/// In this stub the mask is only stored and copied by Assign. The box never uses it, so any
		/// text can be typed. DevExpress restricts and formats input by MaskType and EditMask.
		/// </summary>
		public MaskProperties Mask { get; } = new MaskProperties();
		public bool Editable => !ReadOnly;
		/// <summary>
		/// ApplyProperties never passes MaxLength or CharacterCasing to the text box in this stub,
		/// so typed text has no length limit and keeps its case. DevExpress applies both to the
		/// editor (a MaxLength of 0 means no limit).
		/// </summary>
		public int MaxLength { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public bool UseCtrlScroll { get; set; }
		protected override BaseEdit CreateEditorCore() => new TextEdit();

		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			var text = item as RepositoryItemTextEdit;
			if (text == null) return;
			Mask.MaskType = text.Mask.MaskType;
			Mask.EditMask = text.Mask.EditMask;
			MaxLength = text.MaxLength;
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		protected override BaseEdit CreateEditorCore() => new MemoEdit();
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		private TextEditStyles mTextEditStyle;
		private int mActionButtonIndex;

		public virtual EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

		public RepositoryItemButtonEdit()
		{
			Buttons.AddDefault();
			Buttons.CollectionChanged += (s, e) => (OwnerEdit as ButtonEdit)?.UpdateButtons();
		}

		public TextEditStyles TextEditStyle { get => mTextEditStyle; set { mTextEditStyle = value; OnChanged(); } }
		/// <summary>The button that opens a drop-down editor's list (the box's own arrow).</summary>
		public int ActionButtonIndex { get => mActionButtonIndex; set { mActionButtonIndex = value; (OwnerEdit as ButtonEdit)?.UpdateButtons(); } }
		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;
		protected override BaseEdit CreateEditorCore() => new ButtonEdit();

		internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
		{
			ButtonPressed?.Invoke(sender, e);
			ButtonClick?.Invoke(sender, e);
		}

		public void CreateDefaultButton()
		{
			if (Buttons.Count == 0) Buttons.Add(new EditorButton(ButtonPredefines.Combo));
		}

		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			var buttons = item as RepositoryItemButtonEdit;
			if (buttons == null) return;
			mTextEditStyle = buttons.TextEditStyle;
			if (Buttons.Count == 0) Buttons.AddRange(buttons.Buttons.ToArray());
		}
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		private int mPopupWidth;

		public new PopupBaseEdit OwnerEdit => base.OwnerEdit as PopupBaseEdit;
		public int PopupWidth { get => mPopupWidth; set { mPopupWidth = value; OnChanged(); } }
		public bool ShowPopupShadow { get; set; }
		public bool ImmediatePopup { get; set; }
		public bool PopupSizeable { get; set; } = true;
		public ResizeMode PopupResizeMode { get; set; }
		public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
		public bool ShowDropDown { get; set; } = true;
		public event CancelEventHandler QueryPopUp;
		public event CloseUpEventHandler CloseUp;
		internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
		protected override BaseEdit CreateEditorCore() => new PopupBaseEdit();
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBase
	{
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
		public int DropDownRows { get; set; } = 7;
		public bool CycleOnDblClick { get; set; } = true;
		public bool Sorted { get; set; }
		protected override BaseEdit CreateEditorCore() => new ComboBoxEdit();

		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			var combo = item as RepositoryItemComboBox;
			if (combo == null) return;
			Items.Clear();
			foreach (object value in combo.Items) Items.Add(value);
		}
	}

	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
		public ImageList SmallImages { get; set; }

		public override string GetDisplayText(object editValue)
		{
			var item = Items.FirstOrDefault(i => Equals(i.Value, editValue));
			return item != null ? item.Description : base.GetDisplayText(editValue);
		}
	}

	public class RepositoryItemMRUEdit : RepositoryItemComboBox
	{
	}

	/// <summary>
	/// The settings of a look-up editor: the rows of DataSource, each shown by DisplayMember and
	/// standing for its ValueMember.
	/// </summary>
	public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
	{
		private object mDataSource;
		private string mDisplayMember = string.Empty;
		private string mValueMember = string.Empty;

		public object DataSource { get => mDataSource; set { mDataSource = value; OnChanged(); } }
		public string DisplayMember { get => mDisplayMember; set { mDisplayMember = value ?? string.Empty; OnChanged(); } }
		public string ValueMember { get => mValueMember; set { mValueMember = value ?? string.Empty; OnChanged(); } }
		public SearchMode SearchMode { get; set; }
		public bool AutoSearch { get; set; }
		public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
		protected override BaseEdit CreateEditorCore() => new LookUpEdit();

		/// <summary>The rows of the data source.</summary>
		public IList GetRows()
		{
			object source = mDataSource is DataTable ? ((DataTable)mDataSource).DefaultView : mDataSource;
			if (source is IListSource) source = ((IListSource)source).GetList();
			IList rows = source is IList ? (IList)source : source is IEnumerable ? ((IEnumerable)source).Cast<object>().ToList() : (IList)new object[0];
			return SortRows(rows);
		}

		protected virtual IList SortRows(IList rows) => rows;

		/// <summary>A member of a row: a property, a DataRowView column, or the row itself for an empty name.</summary>
		public static object GetMemberValue(object row, string member)
		{
			if (row == null) return null;
			if (string.IsNullOrEmpty(member)) return row;
			PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
			object value = property?.GetValue(row);
			return value == DBNull.Value ? null : value;
		}

		public object GetValueByRow(object row) => GetMemberValue(row, mValueMember);

		public string GetDisplayTextByRow(object row)
		{
			object display = GetMemberValue(row, mDisplayMember);
			return display == null ? NullText : DisplayFormat.GetDisplayText(display);
		}

		/// <summary>The row whose value member equals the key; null when none does.</summary>
		public object GetRowByKeyValue(object keyValue)
		{
			if (keyValue == null || keyValue == DBNull.Value) return null;
			foreach (object row in GetRows())
			{
				if (Equals(GetValueByRow(row), keyValue)) return row;
			}
			return null;
		}

		public object GetDataSourceValue(string fieldName, int rowIndex)
		{
			var rows = GetRows();
			return rowIndex >= 0 && rowIndex < rows.Count ? GetMemberValue(rows[rowIndex], fieldName) : null;
		}

		public override string GetDisplayText(object editValue)
		{
			object row = GetRowByKeyValue(editValue);
			return row == null ? base.GetDisplayText(null) : GetDisplayTextByRow(row);
		}

		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			var lookUp = item as RepositoryItemLookUpEditBase;
			if (lookUp == null) return;
			mDataSource = lookUp.DataSource;
			mDisplayMember = lookUp.DisplayMember;
			mValueMember = lookUp.ValueMember;
		}
	}

	public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
	{
		public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

		/// <summary>The rows in the order of the first column that has a sort order.</summary>
		protected override IList SortRows(IList rows)
		{
			var column = Columns.FirstOrDefault(c => c.SortOrder != Data.ColumnSortOrder.None);
			if (column == null) return rows;
			var comparer = new Data.ValueComparer();
			var sorted = rows.Cast<object>().OrderBy(r => GetMemberValue(r, column.FieldName), Comparer<object>.Create(comparer.Compare)).ToList();
			if (column.SortOrder == Data.ColumnSortOrder.Descending) sorted.Reverse();
			return sorted;
		}
		public bool ShowHeader { get; set; } = true;
		public bool ShowFooter { get; set; } = true;
		public BestFitMode BestFitMode { get; set; }
		public HeaderClickMode HeaderClickMode { get; set; }
		public int DropDownRows { get; set; } = 7;

		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			var lookUp = item as RepositoryItemLookUpEdit;
			if (lookUp != null && Columns.Count == 0) Columns.AddRange(lookUp.Columns);
		}
	}

	public class VistaTimeProperties : RepositoryItemButtonEdit
	{
	}

	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
		public bool ShowToday { get; set; } = true;
		public VistaTimeProperties VistaTimeProperties { get; } = new VistaTimeProperties();
		public VistaTimeProperties CalendarTimeProperties { get; } = new VistaTimeProperties();
		public DefaultBoolean AllowNullInput { get; set; }
		public bool ShowClear { get; set; } = true;
		public DateTime MinValue { get; set; } = DateTime.MinValue;
		public DateTime MaxValue { get; set; } = DateTime.MaxValue;
		protected override BaseEdit CreateEditorCore() => new DateEdit();

		/// <summary>The null date (DateTime.MinValue) is shown as no value, NullText; a date in DisplayFormat, else as a short date.</summary>
		public override string GetDisplayText(object editValue)
		{
			if (editValue is DateTime && (DateTime)editValue == DateTime.MinValue) editValue = null;
			if (editValue is DateTime && (DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(DisplayFormat.FormatString)))
			{
				return ((DateTime)editValue).ToString("d", CultureInfo.CurrentCulture);
			}
			return base.GetDisplayText(editValue);
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		public StyleIndeterminate NullStyle { get; set; }
		public object ValueChecked { get; set; } = true;
		public object ValueUnchecked { get; set; } = false;
		public object ValueGrayed { get; set; }
		public string Caption { get; set; }
		protected override BaseEdit CreateEditorCore() => new CheckEdit();

		public override string GetDisplayText(object editValue) => Equals(editValue, ValueChecked) ? "Checked" : Equals(editValue, ValueUnchecked) ? "Unchecked" : NullText;
	}

	public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
	{
		public override EditorButtonCollection Buttons => base.Buttons;
		public bool ShowIcon { get; set; }
		protected override BaseEdit CreateEditorCore() => new MemoExEdit();
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		public decimal MinValue { get; set; }
		public decimal MaxValue { get; set; }
		public decimal Increment { get; set; } = 1;
		public bool IsFloatValue { get; set; } = true;
	}

	public class RepositoryItemCollection : List<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items) => base.AddRange(items);
	}

	/// <summary>A store of repository items that several grids and trees share.</summary>
	public class PersistentRepository : Component
	{
		public PersistentRepository()
		{
		}

		public PersistentRepository(IContainer container) : this()
		{
			container?.Add(this);
		}

		public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
	}
}

namespace DevExpress.XtraEditors.Popup
{
	public class PopupBaseForm : Form
	{
		public PopupBaseForm(PopupBaseEdit ownerEdit)
		{
			OwnerEdit = ownerEdit;
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
		}

		public PopupBaseEdit OwnerEdit { get; }
		public virtual object ResultValue => OwnerEdit?.EditValue;

		public virtual void ShowPopupForm()
		{
			if (OwnerEdit != null) Location = OwnerEdit.PointToScreen(new Point(0, OwnerEdit.Height));
			Show(OwnerEdit?.FindForm());
		}

		public virtual void ProcessKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) Close();
		}

		public virtual bool AllowMouseClick(Control control, Point mousePosition) => true;
	}

	/// <summary>The drop-down of a memo editor: the embedded editing control and OK/Cancel buttons.</summary>
	public class BlobBasePopupForm : PopupBaseForm
	{
		private int mLock;

		public BlobBasePopupForm(PopupBaseEdit ownerEdit) : base(ownerEdit)
		{
			OkButton = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			OkButton.Click += (s, e) =>
			{
				if (OwnerEdit != null) OwnerEdit.EditValue = ResultValue;
				Close();
			};
			Controls.Add(OkButton);
		}

		protected SimpleButton OkButton { get; }
		protected virtual Control EmbeddedControl => null;
		protected bool IsControlUpdateLocked => mLock > 0;
		protected void BeginControlUpdate() => mLock++;
		protected void EndControlUpdate() { if (mLock > 0) mLock--; }
		protected void FocusFormControl(Control control) => control?.Focus();

		protected Control CreateSeparatorLine()
		{
			var line = new Label { Height = 2, Dock = DockStyle.Bottom, BorderStyle = BorderStyle.Fixed3D };
			Controls.Add(line);
			return line;
		}

		public override void ShowPopupForm()
		{
			var embedded = EmbeddedControl;
			if (embedded != null)
			{
				if (embedded.Parent != this) Controls.Add(embedded);
				embedded.Dock = DockStyle.Fill;
				embedded.Visible = true;
				embedded.BringToFront();
			}
			base.ShowPopupForm();
		}
	}
}

namespace DevExpress.XtraEditors
{
	/// <summary>Indexes of the editors' pictures in the toolbox image list.</summary>
	public static class EditImageIndexes
	{
		public const int TextEdit = 0;
		public const int ButtonEdit = 1;
		public const int DateEdit = 5;
	}
}

namespace DevExpress.XtraEditors.Registrator
{
	public class EditorClassInfo
	{
		/// <summary>
		/// This stub keeps only the name, editor type and properties type. The view-info type,
		/// painter and design-time flag are dropped, unlike DevExpress, which keeps them on the
		/// class info.
		/// </summary>
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible)
		{
			Name = name;
			EditorType = editorType;
			PropertiesType = propertiesType;
		}

		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, Image image)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible)
		{
			Image = image;
		}

		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, int imageIndex, Type accessibleType)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible)
		{
			ImageIndex = imageIndex;
		}

		public Image Image { get; }
		public int ImageIndex { get; } = -1;

		public string Name { get; }
		public Type EditorType { get; }
		public Type PropertiesType { get; }
	}

	/// <summary>The editors known by name (for cells and layouts).</summary>
	public class EditorRegistrationInfo
	{
		public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
		public List<EditorClassInfo> Editors { get; } = new List<EditorClassInfo>();
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class UserRepositoryItemAttribute : Attribute
	{
		public UserRepositoryItemAttribute(string registerMethodName)
		{
			RegisterMethodName = registerMethodName;
		}

		public string RegisterMethodName { get; }
	}
}

namespace DevExpress.XtraEditors.Drawing
{
	public class BaseEditPainter
	{
	}

	public class ButtonEditPainter : BaseEditPainter
	{
	}

	public class BlobBaseEditPainter : ButtonEditPainter
	{
	}
}

namespace DevExpress.XtraEditors.ViewInfo
{
	public class BaseEditViewInfo
	{
		public BaseEditViewInfo(RepositoryItem item)
		{
			Item = item;
		}

		public RepositoryItem Item { get; }
	}

	public class DateEditViewInfo : BaseEditViewInfo
	{
		public DateEditViewInfo(RepositoryItem item) : base(item)
		{
		}
	}

	public class MemoExEditViewInfo : BaseEditViewInfo
	{
		public MemoExEditViewInfo(RepositoryItem item) : base(item)
		{
		}
	}
}

namespace DevExpress.XtraEditors.Filtering
{
	public enum FilterControlMenuType { Group, Clause, Column, Value, AdditionalOperandParameter }

	public enum GroupType { And, Or, NotAnd, NotOr }

	public enum ExcelFilterDateTimeValuesTabFilterType { Tree, HoursAndMinutesRanges }

	/// <summary>A field the filter control offers: its name, caption and type.</summary>
	public class FilterColumn
	{
		public FilterColumn(string fieldName, string columnCaption, Type columnType)
		{
			FieldName = fieldName;
			ColumnCaption = columnCaption;
			ColumnType = columnType;
		}

		public string FieldName { get; }
		public string ColumnCaption { get; }
		public Type ColumnType { get; }
	}

	public class FilterColumnCollection : List<FilterColumn>
	{
		public FilterColumn GetFilterColumnByCaption(string caption) => this.FirstOrDefault(c => c.ColumnCaption == caption);
		public FilterColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
	}

	public class FilterControlModel
	{
		public PropertyDescriptor DefaultProperty { get; set; }
		public PropertyDescriptor GetDefaultProperty() => DefaultProperty;
	}

	public class ShowValueEditorEventArgs : EventArgs
	{
		public ShowValueEditorEventArgs(BaseEdit editor, string propertyName, Type propertyType)
		{
			Editor = editor;
			PropertyName = propertyName;
			PropertyType = propertyType;
		}

		public BaseEdit Editor { get; }
		public string PropertyName { get; }
		public Type PropertyType { get; }
		public RepositoryItem CustomRepositoryItem { get; set; }
	}

	public delegate void ShowValueEditorEventHandler(object sender, ShowValueEditorEventArgs e);

	public class PopupMenuShowingEventArgs : CancelEventArgs
	{
		public PopupMenuShowingEventArgs(Utils.Menu.DXPopupMenu menu, FilterControlMenuType menuType)
		{
			Menu = menu;
			MenuType = menuType;
		}

		public Utils.Menu.DXPopupMenu Menu { get; }
		public FilterControlMenuType MenuType { get; }
	}

	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public static class FilterControlMenuExtensions
	{
		/// <summary>Takes the item for a group type (its Tag) out of a filter control menu.</summary>
		public static void Remove(this Utils.Menu.DXPopupMenu menu, GroupType type)
		{
			foreach (var item in menu.Items.Where(i => Equals(i.Tag, type)).ToList()) menu.Items.Remove(item);
		}
	}
}
