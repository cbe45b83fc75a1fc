using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Edit > Copy on a grid: the selected rows go to the clipboard as text, a line a row with the
	/// visible columns' texts separated by tabs, under a line of their captions.
	/// </summary>
	public class GridClipboardHelper : IActionConsumer
	{
		public static readonly GridClipboardHelper Instance = new GridClipboardHelper();

		private GridClipboardHelper()
		{
		}

		public bool IsFocusRequired
		{
			get { return true; }
		}

		public bool IsActionAvailable(Action action)
		{
			return true;
		}

		/// <summary>Copy needs a selected row.</summary>
		public bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			GridViewEx view = e is BusinessObjectActionEventArgs ? ((BusinessObjectActionEventArgs)e).View : null;
			return action.Identifier != "EditCopy" || (view != null && view.SelectedRowsCount > 0);
		}

		public bool IsActionVisible(Action action, ActionEventArgs e)
		{
			return true;
		}

		public Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
		{
			return null;
		}

		/// <summary>The selected rows of the view as the clipboard gets them.</summary>
		public static string GetText(GridViewEx view)
		{
			GridColumn[] columns = view.VisibleColumns.OrderBy(c => c.VisibleIndex).ToArray();
			StringBuilder text = new StringBuilder();
			text.Append(string.Join("\t", columns.Select(c => c.GetCaption()))).Append("\r\n");
			foreach (int rowHandle in view.GetSelectedRows())
			{
				text.Append(string.Join("\t", columns.Select(c => view.GetRowCellDisplayText(rowHandle, c)))).Append("\r\n");
			}
			return text.ToString();
		}

		private void HandleCopy(object sender, BusinessObjectActionEventArgs e)
		{
			if (e.View != null && e.View.SelectedRowsCount > 0)
			{
				Clipboard.SetText(GetText(e.View));
			}
		}
	}
}
