// Stand-in for DevExpress.Utils and its sub-namespaces (Drawing, Menu, Serializing, Svg, Text, Paint,
// Controls, Design), DevExpress.Skins, DevExpress.LookAndFeel, DevExpress.Accessibility and
// DevExpress.Portable (DevExpress WinForms): appearances and formats,
// options objects, tool tips, popup menus (shown as context menu strips), layout serialization (XML),
// and the drawing and skin types that the program's painters override. Skins and painters draw
// nothing of their own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }

	public enum FormatType { None, Numeric, DateTime, Custom }

	public enum HorzAlignment { Default, Near, Center, Far }

	public enum VertAlignment { Default, Top, Center, Bottom }

	public enum WordWrap { Default, Wrap, NoWrap }

	public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

	public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

	/// <summary>How a value is written for display: a .NET format string applied to numbers or dates.</summary>
	/// <summary>Thrown to stop an edit without a message (the grid keeps the row focused).</summary>
	public class HideException : Exception
	{
	}

	/// <summary>A key with its modifiers.</summary>
	public class KeyShortcut
	{
		public KeyShortcut(Keys keyData)
		{
			Key = keyData & Keys.KeyCode;
			Modifiers = keyData & Keys.Modifiers;
		}

		public Keys Key { get; }
		public Keys Modifiers { get; }
	}

	public class FormatInfo
	{
		public string FormatString { get; set; } = string.Empty;
		public FormatType FormatType { get; set; }
		public IFormatProvider Format { get; set; }

		/// <summary>The value written with the format; a composite format ("{0:N2}") or a plain one ("N2").</summary>
		public virtual string GetDisplayText(object value)
		{
			if (value == null || value == DBNull.Value) return string.Empty;
			if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
			IFormatProvider provider = Format ?? CultureInfo.CurrentCulture;
			try
			{
				if (FormatString.Contains("{")) return string.Format(provider, FormatString, value);
				return value is IFormattable ? ((IFormattable)value).ToString(FormatString, provider) : value.ToString();
			}
			catch (FormatException)
			{
				return Convert.ToString(value, CultureInfo.CurrentCulture);
			}
		}

		public void Assign(FormatInfo info)
		{
			FormatString = info.FormatString;
			FormatType = info.FormatType;
			Format = info.Format;
		}
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public Trimming Trimming { get; set; }

		public StringFormat GetStringFormat()
		{
			var format = new StringFormat();
			format.Alignment = HAlignment == HorzAlignment.Far ? StringAlignment.Far : HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
			format.LineAlignment = VAlignment == VertAlignment.Bottom ? StringAlignment.Far : VAlignment == VertAlignment.Top ? StringAlignment.Near : StringAlignment.Center;
			if (WordWrap == WordWrap.NoWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
			// Only EllipsisCharacter is mapped here. Every other Trimming value leaves the
			// StringFormat default, whereas DevExpress maps each trimming mode.
			if (Trimming == Trimming.EllipsisCharacter) format.Trimming = StringTrimming.EllipsisCharacter;
			return format;
		}
	}

	public class AppearanceOptions
	{
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseImage { get; set; }
	}

	/// <summary>Colours, font and text layout of an element.</summary>
	public class AppearanceObject
	{
		private Font mFont;
		private Color mForeColor = Color.Empty;
		private Color mBackColor = Color.Empty;

		public static Font DefaultFont => Control.DefaultFont;

		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		public Font Font { get => mFont ?? DefaultFont; set { mFont = value; Options.UseFont = value != null; } }
		public Color ForeColor { get => mForeColor; set { mForeColor = value; Options.UseForeColor = !value.IsEmpty; } }
		public Color BackColor { get => mBackColor; set { mBackColor = value; Options.UseBackColor = !value.IsEmpty; } }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Image Image { get; set; }

		public void Assign(AppearanceObject source)
		{
			mFont = source.mFont;
			mForeColor = source.mForeColor;
			mBackColor = source.mBackColor;
			BackColor2 = source.BackColor2;
			BorderColor = source.BorderColor;
			TextOptions.HAlignment = source.TextOptions.HAlignment;
			TextOptions.VAlignment = source.TextOptions.VAlignment;
			TextOptions.WordWrap = source.TextOptions.WordWrap;
			TextOptions.Trimming = source.TextOptions.Trimming;
			Options.UseFont = source.Options.UseFont;
			Options.UseForeColor = source.Options.UseForeColor;
			Options.UseBackColor = source.Options.UseBackColor;
			Options.UseTextOptions = source.Options.UseTextOptions;
		}

		/// <summary>A copy that can be changed without changing this appearance.</summary>
		public object Clone()
		{
			AppearanceObject clone = (AppearanceObject)Activator.CreateInstance(GetType());
			clone.Assign(this);
			return clone;
		}

		/// <summary>Takes over what the other appearance sets and this one does not.</summary>
		public void Combine(AppearanceObject other)
		{
			if (other == null) return;
			if (!Options.UseFont && other.Options.UseFont) Font = other.Font;
			if (!Options.UseForeColor && other.Options.UseForeColor) ForeColor = other.ForeColor;
			if (!Options.UseBackColor && other.Options.UseBackColor) BackColor = other.BackColor;
		}

		public void Reset()
		{
			mFont = null;
			mForeColor = mBackColor = Color.Empty;
		}

		/// <summary>The text options, which from now on apply.</summary>
		public TextOptions GetTextOptions()
		{
			Options.UseTextOptions = true;
			return TextOptions;
		}

		public SizeF CalcTextSize(Drawing.GraphicsCache cache, string text, int width) => CalcTextSize(cache.Graphics, text, width);

		public SizeF CalcTextSize(Graphics graphics, string text, int width)
		{
			using (var format = TextOptions.GetStringFormat())
			{
				return graphics.MeasureString(text ?? string.Empty, Font, width, format);
			}
		}

		public Size CalcTextSizeInt(Drawing.GraphicsCache cache, string text, int width)
		{
			SizeF size = CalcTextSize(cache, text, width);
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}

		public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
		{
			using (var brush = new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor))
			using (var format = TextOptions.GetStringFormat())
			{
				cache.Graphics.DrawString(text ?? string.Empty, Font, brush, bounds, format);
			}
		}
	}

	public class AppearanceObjectEx : AppearanceObject
	{
	}

	public class OptionsLayoutBase
	{
		public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
	}

	public class OptionsLayoutGrid : OptionsLayoutBase
	{
		public bool StoreAllOptions { get; set; }
		public bool StoreAppearance { get; set; }
	}

	public static class HashCodeHelper
	{
		public static int CalcHashCode(int a, int b, int c)
		{
			unchecked
			{
				return ((a * 397) ^ b) * 397 ^ c;
			}
		}
	}

	public class ToolTipControlInfo
	{
		public ToolTipControlInfo()
		{
		}

		public ToolTipControlInfo(object obj, string text)
		{
			Object = obj;
			Text = text;
		}

		public object Object { get; set; }
		public string Text { get; set; }
		public string Title { get; set; }
	}

	/// <summary>Shows tool tips of controls (through a WinForms ToolTip).</summary>
	public class ToolTipController : Component
	{
		private readonly ToolTip mToolTip = new ToolTip();

		public ToolTipController()
		{
		}

		public ToolTipController(IContainer container) : this()
		{
			container?.Add(this);
		}

		public bool KeepWhileHovered { get; set; }
		public int InitialDelay { get => mToolTip.InitialDelay; set => mToolTip.InitialDelay = value; }
		public int AutoPopDelay { get => mToolTip.AutoPopDelay; set => mToolTip.AutoPopDelay = value; }
		public bool Active { get => mToolTip.Active; set => mToolTip.Active = value; }

		public void SetToolTip(Control control, string text) => mToolTip.SetToolTip(control, text);
		public string GetToolTip(Control control) => mToolTip.GetToolTip(control);
		public void RemoveClientControl(Control control) => mToolTip.SetToolTip(control, null);
		public void HideHint() => mToolTip.Hide(Form.ActiveForm ?? (IWin32Window)new NativeWindow());

		protected override void Dispose(bool disposing)
		{
			if (disposing) mToolTip.Dispose();
			base.Dispose(disposing);
		}
	}

	public class ToolTipItem
	{
		public string Text { get; set; }
	}

	public class ToolTipTitleItem : ToolTipItem
	{
	}

	public class ToolTipItemCollection : List<ToolTipItem>
	{
		public ToolTipItem Add(string text)
		{
			var item = new ToolTipItem { Text = text };
			Add(item);
			return item;
		}
	}

	public class SuperToolTip
	{
		public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
		public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.Text));
	}

	public class SvgImageCollection : Component
	{
		private readonly Dictionary<string, Svg.SvgImage> mImages = new Dictionary<string, Svg.SvgImage>();

		public SvgImageCollection()
		{
		}

		public SvgImageCollection(IContainer container) : this()
		{
			container?.Add(this);
		}

		public int Count => mImages.Count;
		public Svg.SvgImage this[string name] { get => mImages.TryGetValue(name, out var image) ? image : null; }
		public void Add(string name, Svg.SvgImage image) => mImages[name] = image;
	}

	public class ImageCollection : Component
	{
		public ImageCollection()
		{
		}

		public ImageCollection(IContainer container) : this()
		{
			container?.Add(this);
		}

		public List<Image> Images { get; } = new List<Image>();
		public Size ImageSize { get; set; } = new Size(16, 16);
	}
}

namespace DevExpress.Utils.Controls
{
	public class BaseOptionChangedEventArgs : EventArgs
	{
		public BaseOptionChangedEventArgs(string name, object oldValue, object newValue)
		{
			Name = name;
			OldValue = oldValue;
			NewValue = newValue;
		}

		public string Name { get; }
		public object OldValue { get; }
		public object NewValue { get; }
	}

	public delegate void BaseOptionChangedEventHandler(object sender, BaseOptionChangedEventArgs e);

	/// <summary>A set of options; a change raises <see cref="Changed"/> unless inside BeginUpdate/EndUpdate.</summary>
	public class BaseOptions
	{
		private int mLock;
		private bool mChangedWhileLocked;

		public event BaseOptionChangedEventHandler Changed;

		public void BeginUpdate() => mLock++;

		public void EndUpdate()
		{
			if (mLock > 0 && --mLock == 0 && mChangedWhileLocked)
			{
				mChangedWhileLocked = false;
				Changed?.Invoke(this, new BaseOptionChangedEventArgs(string.Empty, null, null));
			}
		}

		/// <summary>Copies the options of the same kind.</summary>
		public virtual void Assign(BaseOptions options)
		{
			if (options == null) return;
			BeginUpdate();
			try
			{
				foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
				{
					if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 && property.DeclaringType.IsInstanceOfType(options))
					{
						property.SetValue(this, property.GetValue(options));
					}
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>Stores the value under the name and reports the change.</summary>
		protected void Set<T>(ref T field, T value, string name)
		{
			if (EqualityComparer<T>.Default.Equals(field, value)) return;
			T old = field;
			field = value;
			if (mLock > 0)
			{
				mChangedWhileLocked = true;
				return;
			}
			Changed?.Invoke(this, new BaseOptionChangedEventArgs(name, old, value));
		}
	}
}

namespace DevExpress.Utils.Drawing
{
	public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

	/// <summary>A graphics surface with the pens and brushes a painter uses.</summary>
	/// <summary>A graphics to measure with, borrowed for a while.</summary>
	public class GraphicsInfo
	{
		public Graphics Graphics { get; private set; }

		public Graphics AddGraphics(Graphics graphics)
		{
			if (Graphics == null) Graphics = graphics;
			return Graphics;
		}

		public void ReleaseGraphics() => Graphics = null;
	}

	public class GraphicsCache : IDisposable
	{
		public GraphicsCache(Graphics graphics)
		{
			Graphics = graphics;
		}

		public GraphicsCache(PaintEventArgs e) : this(e.Graphics)
		{
		}

		public Graphics Graphics { get; }
		public Paint.XPaint Paint => DevExpress.Utils.Paint.XPaint.Graphics;
		/// <summary>
		/// Each call makes a new pen that the caller must dispose. DevExpress's GraphicsCache
		/// instead hands out a cached pen that the cache owns and disposes itself.
		/// </summary>
		public Pen GetPen(Color color) => new Pen(color);
		public Brush GetSolidBrush(Color color) => new SolidBrush(color);
		public void FillRectangle(Color color, Rectangle bounds) { using (var brush = new SolidBrush(color)) Graphics.FillRectangle(brush, bounds); }
		public void DrawRectangle(Pen pen, Rectangle bounds) => Graphics.DrawRectangle(pen, bounds);
		/// <summary>
		/// Does nothing in this stub, so pens and brushes from GetPen and GetSolidBrush stay alive
		/// until the caller disposes them. DevExpress's GraphicsCache releases its cached pens and
		/// brushes here.
		/// </summary>
		public void Dispose()
		{
		}
	}

	public class ObjectInfoArgs
	{
		public ObjectInfoArgs()
		{
		}

		public ObjectInfoArgs(GraphicsCache cache)
		{
			Cache = cache;
		}

		public GraphicsCache Cache { get; set; }
		public Graphics Graphics => Cache?.Graphics;
		public Rectangle Bounds { get; set; }
		public ObjectState State { get; set; }
	}

	public class OpenCloseButtonInfoArgs : ObjectInfoArgs
	{
		public bool Opened { get; set; }
	}

	/// <summary>Draws one kind of element; the stand-in painters draw nothing.</summary>
	public class ObjectPainter
	{
		public virtual void DrawObject(ObjectInfoArgs e)
		{
		}

		public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
		{
			if (painter == null || e == null) return;
			var saved = e.Cache;
			e.Cache = cache ?? saved;
			try
			{
				painter.DrawObject(e);
			}
			finally
			{
				e.Cache = saved;
			}
		}
	}

	public static class ImageColorizer
	{
		/// <summary>Image attributes that paint an image in the colour.</summary>
		public static ImageAttributes GetColoredAttributes(Color color)
		{
			var attributes = new ImageAttributes();
			float r = color.R / 255f, g = color.G / 255f, b = color.B / 255f;
			attributes.SetColorMatrix(new ColorMatrix(new[]
			{
				new float[] { 0, 0, 0, 0, 0 },
				new float[] { 0, 0, 0, 0, 0 },
				new float[] { 0, 0, 0, 0, 0 },
				new float[] { 0, 0, 0, 1, 0 },
				new float[] { r, g, b, 0, 1 },
			}));
			return attributes;
		}
	}
}

namespace DevExpress.Utils.Paint
{
	public class XPaint
	{
		public static XPaint Graphics { get; } = new XPaint();

		public virtual void DrawRectangle(System.Drawing.Graphics g, Pen pen, Rectangle bounds) => g.DrawRectangle(pen, bounds);
		public virtual void FillRectangle(System.Drawing.Graphics g, Brush brush, Rectangle bounds) => g.FillRectangle(brush, bounds);
	}
}

namespace DevExpress.Utils.Menu
{
	/// <summary>A popup menu item (shown through a ToolStripMenuItem).</summary>
	public class DXMenuItem
	{
		public DXMenuItem()
		{
		}

		public DXMenuItem(string caption) : this(caption, null)
		{
		}

		public DXMenuItem(string caption, EventHandler click)
		{
			Caption = caption;
			if (click != null) Click += click;
		}

		public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click)
		{
			Image = image;
		}

		public string Caption { get; set; }
		public bool BeginGroup { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public object Tag { get; set; }
		public Image Image { get; set; }
		public Svg.SvgImage SvgImage { get; set; }
		public DXMenuItemCollection Collection { get; internal set; }
		public event EventHandler Click;

		internal void PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			Collection?.Owner?.RaiseItemClick(this);
		}

		internal virtual ToolStripItem CreateToolStripItem()
		{
			var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
			item.Click += (s, e) => PerformClick();
			return item;
		}
	}

	public class DXMenuCheckItem : DXMenuItem
	{
		public DXMenuCheckItem()
		{
		}

		public DXMenuCheckItem(string caption, bool check) : base(caption)
		{
			Checked = check;
		}

		public bool Checked { get; set; }
		public event EventHandler CheckedChanged;

		internal override ToolStripItem CreateToolStripItem()
		{
			var item = (ToolStripMenuItem)base.CreateToolStripItem();
			item.Checked = Checked;
			item.CheckOnClick = true;
			item.CheckedChanged += (s, e) =>
			{
				Checked = item.Checked;
				CheckedChanged?.Invoke(this, EventArgs.Empty);
			};
			return item;
		}
	}

	public class DXMenuItemCollection : IEnumerable<DXMenuItem>, ICollection
	{
		private readonly List<DXMenuItem> mItems = new List<DXMenuItem>();

		internal DXMenuItemCollection(DXSubMenuItem owner)
		{
			Owner = owner;
		}

		public DXSubMenuItem Owner { get; }
		public int Count => mItems.Count;
		public DXMenuItem this[int index] => mItems[index];
		public DXMenuItem this[string caption] => mItems.FirstOrDefault(i => i.Caption == caption);

		public DXMenuItem Add(DXMenuItem item)
		{
			item.Collection = this;
			mItems.Add(item);
			return item;
		}

		public void Insert(int index, DXMenuItem item)
		{
			item.Collection = this;
			mItems.Insert(index, item);
		}

		public void Remove(DXMenuItem item) => mItems.Remove(item);
		public void RemoveAt(int index) => mItems.RemoveAt(index);
		public int IndexOf(DXMenuItem item) => mItems.IndexOf(item);
		public void Clear() => mItems.Clear();
		public IEnumerator<DXMenuItem> GetEnumerator() => mItems.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
		void ICollection.CopyTo(Array array, int index) => ((ICollection)mItems).CopyTo(array, index);
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => mItems;
	}

	public class DXSubMenuItem : DXMenuItem
	{
		public DXSubMenuItem()
		{
			Items = new DXMenuItemCollection(this);
		}

		public DXSubMenuItem(string caption) : this()
		{
			Caption = caption;
		}

		public DXMenuItemCollection Items { get; }
		public event EventHandler BeforePopup;
		public event DXMenuItemEventHandler ItemClick;

		internal void RaiseItemClick(DXMenuItem item) => ItemClick?.Invoke(this, new DXMenuItemEventArgs(item));

		internal override ToolStripItem CreateToolStripItem()
		{
			var item = (ToolStripMenuItem)base.CreateToolStripItem();
			AddItems(item.DropDownItems);
			return item;
		}

		internal void AddItems(ToolStripItemCollection target)
		{
			foreach (var child in Items)
			{
				if (!child.Visible) continue;
				if (child.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
				target.Add(child.CreateToolStripItem());
			}
		}

		/// <summary>Shows the items as a context menu at the point of the control.</summary>
		public void ShowPopup(Control control, Point point)
		{
			BeforePopup?.Invoke(this, EventArgs.Empty);
			var strip = new ContextMenuStrip();
			AddItems(strip.Items);
			strip.Closed += (s, e) => control.BeginInvoke(new Action(strip.Dispose));
			strip.Show(control, point);
		}
	}

	public class DXPopupMenu : DXSubMenuItem
	{
		public DXPopupMenu()
		{
		}
	}

	public class DXMenuItemEventArgs : EventArgs
	{
		public DXMenuItemEventArgs(DXMenuItem item)
		{
			Item = item;
		}

		public DXMenuItem Item { get; }
	}

	public delegate void DXMenuItemEventHandler(object sender, DXMenuItemEventArgs e);
}

namespace DevExpress.Utils.Serializing
{
	/// <summary>Writes and reads an object's public properties as XML.</summary>
	public abstract class XtraSerializer
	{
		public virtual void SerializeObject(object obj, Stream stream, string appName)
		{
			// This stub writes plain XmlSerializer output and ignores appName. DevExpress writes
			// its own layout format, so a layout saved by one cannot be read back by the other.
			new XmlSerializer(obj.GetType()).Serialize(stream, obj);
		}

		/// <summary>Copies the properties read from the stream onto the object.</summary>
		public virtual void DeserializeObject(object obj, Stream stream, string appName)
		{
			object read = new XmlSerializer(obj.GetType()).Deserialize(stream);
			foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
				{
					property.SetValue(obj, property.GetValue(read));
				}
			}
		}
	}

	public class XmlXtraSerializer : XtraSerializer
	{
	}
}

namespace DevExpress.Utils.Svg
{
	/// <summary>An SVG image (kept as its document text; the stand-in renders it as a blank image of its size).</summary>
	public class SvgImage
	{
		public SvgImage(string document)
		{
			Document = document;
			var match = Regex.Match(document ?? string.Empty, "viewBox\\s*=\\s*\"[-\\d.]+[ ,]+[-\\d.]+[ ,]+([\\d.]+)[ ,]+([\\d.]+)\"");
			if (match.Success)
			{
				Width = double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
				Height = double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
			}
		}

		public string Document { get; }
		public double Width { get; } = 16;
		public double Height { get; } = 16;

		public static SvgImage FromFile(string path) => new SvgImage(File.ReadAllText(path));
		public static SvgImage FromStream(Stream stream) { using (var reader = new StreamReader(stream)) return new SvgImage(reader.ReadToEnd()); }

		public Image Render(Size size) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
	}
}

namespace DevExpress.Utils.Svg
{
	/// <summary>The named colours an SVG image of a skin is painted with.</summary>
	public class SvgPalette
	{
		private readonly Dictionary<string, Color> mColors = new Dictionary<string, Color>();

		public Color this[string name]
		{
			get => mColors.TryGetValue(name, out Color color) ? color : Color.Empty;
			set => mColors[name] = value;
		}

		public IEnumerable<string> Names => mColors.Keys;

		public SvgPalette Clone()
		{
			var clone = new SvgPalette();
			foreach (var pair in mColors) clone.mColors[pair.Key] = pair.Value;
			return clone;
		}
	}
}

namespace DevExpress.Utils.Text
{
	public class StringPainter
	{
		public static StringPainter Default { get; } = new StringPainter();

		/// <summary>The text without its formatting tags (&lt;b&gt;, &lt;color=...&gt; and the like).</summary>
		public string RemoveFormat(string text)
		{
			return text == null ? null : Regex.Replace(text, "</?(b|i|u|s|br|color|backcolor|size|font|image|href|sub|sup|nbsp)(=[^>]*)?/?>", string.Empty, RegexOptions.IgnoreCase);
		}
	}
}

namespace DevExpress.Utils.Design
{
	[AttributeUsage(AttributeTargets.All)]
	public class DXVisibleEnumeratorAttribute : Attribute
	{
	}
}

namespace DevExpress.Skins
{
	/// <summary>The names of the ribbon's skin elements.</summary>
	public static class RibbonSkins
	{
		public const string SkinTabHeaderPage = "TabHeaderPage";
		public const string SkinContextTabHeaderPage = "ContextTabHeaderPage";
	}

	public interface ISkinProvider
	{
		string SkinName { get; }
	}

	public class SkinColor
	{
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
	}

	public class SkinImage
	{
		public Image Image { get; set; }
		public Dictionary<Utils.Drawing.ObjectState, Utils.Svg.SvgPalette> SvgPalettes { get; } = new Dictionary<Utils.Drawing.ObjectState, Utils.Svg.SvgPalette>();
	}

	public class Skin
	{
		public string Name { get; set; }
	}

	/// <summary>An element of a skin; the stand-in skin has no images and paints nothing.</summary>
	public class SkinElement
	{
		public SkinElement(Skin owner, string elementName)
		{
			Owner = owner;
			ElementName = elementName;
		}

		public Skin Owner { get; }
		public string ElementName { get; }
		public SkinColor Color { get; private set; } = new SkinColor();
		public SkinImage Image { get; private set; } = new SkinImage();

		private SkinImage CopyImage()
		{
			var image = new SkinImage { Image = Image.Image };
			foreach (var pair in Image.SvgPalettes) image.SvgPalettes[pair.Key] = pair.Value.Clone();
			return image;
		}

		public SkinElement Copy(Skin owner)
		{
			return new SkinElement(owner, ElementName)
			{
				Color = new SkinColor { BackColor = Color.BackColor, ForeColor = Color.ForeColor },
				Image = CopyImage(),
			};
		}
	}

	public class SkinElementInfo : Utils.Drawing.ObjectInfoArgs
	{
		public SkinElementInfo(SkinElement element)
		{
			Element = element;
		}

		public SkinElementInfo(SkinElement element, Rectangle bounds) : this(element)
		{
			Bounds = bounds;
		}

		public SkinElement Element { get; set; }
	}

	public static class ColorCreator
	{
		/// <summary>A colour from its name: "@Name" names a palette colour (unknown names give empty), otherwise a colour name or #RRGGBB.</summary>
		public static Color Create(string name)
		{
			if (string.IsNullOrEmpty(name)) return Color.Empty;
			if (name.StartsWith("@")) name = name.Substring(1);
			try
			{
				return ColorTranslator.FromHtml(name);
			}
			catch (Exception error) when (error is ArgumentException || error is FormatException)
			{
				return Color.Empty;
			}
		}
	}

	public class SkinManager
	{
		public static SkinManager Default { get; } = new SkinManager();
		/// <summary>
		/// Empty in this stub: forms keep the Windows border and caption. In DevExpress this call
		/// turns on skin painting of form title bars and borders.
		/// </summary>
		public static void EnableFormSkins()
		{
		}
	}
}

namespace DevExpress.Skins.XtraForm
{
	/// <summary>Paints a form's border and caption; the stand-in leaves that to Windows.</summary>
	public class FormPainter
	{
		public FormPainter(Control owner, ISkinProvider provider)
		{
			Owner = owner;
			Provider = provider;
		}

		public Control Owner { get; }
		public ISkinProvider Provider { get; }
	}
}

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

	/// <summary>The skin a control uses.</summary>
	public class UserLookAndFeel : Skins.ISkinProvider
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);

		public UserLookAndFeel(object owner)
		{
			Owner = owner;
		}

		public object Owner { get; }
		public string SkinName { get; set; } = "Office 2019 Colorful";
		public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
		public bool UseDefaultLookAndFeel { get; set; } = true;
		public event EventHandler StyleChanged;
		public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;

		public void SetSkinStyle(string skinName)
		{
			SkinName = skinName;
			StyleChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace DevExpress.Accessibility
{
	public class PopupEditAccessible : AccessibleObject
	{
	}
}

namespace DevExpress.Portable
{
	public class PortablePadding
	{
		public PortablePadding(int all)
		{
			Left = Top = Right = Bottom = all;
		}

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}
}
