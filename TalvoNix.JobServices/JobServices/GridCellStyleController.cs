using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Shows each cell of a grid in the display style of its row: a business object's own style for
	/// the column, with what the window's handlers add, drawn as italic, struck out, underlined,
	/// urgent (red), read-only (shaded) or disabled (grey) text.
	/// </summary>
	public class GridCellStyleController
	{
		public delegate DisplayStyle CustomDisplayStyleHandler(GridColumn column, object row);

		/// <summary>The cell's row and the style it is shown in, which the handler may change.</summary>
		public class CustomizeDisplayStyleEventArgs : EventArgs
		{
			public CustomizeDisplayStyleEventArgs(GridColumn column, object row, DisplayStyle style)
			{
				Column = column;
				Row = row;
				Style = style;
			}

			public GridColumn Column { get; private set; }

			public object Row { get; private set; }

			public DisplayStyle Style { get; set; }
		}

		/// <summary>The shading of read-only cells, the user's choice in Tools > Customize.</summary>
		public static Color ReadOnlyColor { get; set; } = SystemColors.Control;

		private readonly GridControlEx mGridControl;

		/// <summary>Adds to the cell's style; every handler's style is combined.</summary>
		public event CustomDisplayStyleHandler CustomDisplayStyle;

		/// <summary>Changes the cell's style once it is worked out.</summary>
		public event EventHandler<CustomizeDisplayStyleEventArgs> CustomizeDisplayStyle;

		public GridCellStyleController(GridControlEx gridControl)
			: this(gridControl, new object[0])
		{
		}

		/// <param name="otherViews">Further views of the grid (its detail views) whose cells are styled too.</param>
		public GridCellStyleController(GridControlEx gridControl, object[] otherViews)
		{
			mGridControl = gridControl;
			mGridControl.PrimaryView.RowCellStyle += HandleRowCellStyle;
			foreach (GridView view in otherViews.OfType<GridView>())
			{
				view.RowCellStyle += HandleRowCellStyle;
			}
		}

		/// <summary>The style the cell is shown in.</summary>
		private DisplayStyle GetDisplayStyle(GridColumn column, object row)
		{
			DisplayStyle style = DisplayStyle.Default;
			BusinessObject businessObject = row as BusinessObject;
			if (businessObject != null && businessObject.Factory.GetColumnInfo(column.FieldName) != null)
			{
				style = businessObject.GetDisplayStyle(column.FieldName);
			}
			CustomDisplayStyleHandler handlers = CustomDisplayStyle;
			if (handlers != null)
			{
				foreach (CustomDisplayStyleHandler handler in handlers.GetInvocationList())
				{
					style |= handler(column, row);
				}
			}
			EventHandler<CustomizeDisplayStyleEventArgs> customize = CustomizeDisplayStyle;
			if (customize != null)
			{
				CustomizeDisplayStyleEventArgs e = new CustomizeDisplayStyleEventArgs(column, row, style);
				customize(this, e);
				style = e.Style;
			}
			return style;
		}

		private void HandleRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column == null)
			{
				return;
			}
			DisplayStyle style = GetDisplayStyle(e.Column, ((GridView)sender).GetRow(e.RowHandle));
			if (style == DisplayStyle.Default)
			{
				return;
			}
			FontStyle fontStyle = e.Appearance.Font.Style;
			if ((style & DisplayStyle.DisplayStyleItalic) != 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if ((style & DisplayStyle.DisplayStyleStrikeout) != 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if ((style & DisplayStyle.TextUnderlined) != 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			if (fontStyle != e.Appearance.Font.Style)
			{
				e.Appearance.Font = new Font(e.Appearance.Font, fontStyle);
			}
			if ((style & DisplayStyle.DisplayStyleUrgent) != 0)
			{
				e.Appearance.ForeColor = Color.Red;
			}
			if ((style & (DisplayStyle.Disabled | DisplayStyle.IsItemInActive)) != 0)
			{
				e.Appearance.ForeColor = SystemColors.GrayText;
			}
			// A selected row keeps its selection's colour, so a row picked in a grid of read-only cells shows as picked.
			if ((style & (DisplayStyle.ReadOnly | DisplayStyle.NonBiddable)) != 0 && (e.State & GridRowCellState.Selected) == 0)
			{
				e.Appearance.BackColor = ReadOnlyColor;
			}
		}
	}
}
