using System;
using System.Collections;
using System.Windows.Forms;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices
{
	/// <summary>File > Export to Excel on a grid: the rows it shows go to a workbook the user names.</summary>
	public class ExcelRegisterExport : IActionConsumer
	{
		public static readonly ExcelRegisterExport Instance = new ExcelRegisterExport();

		private ExcelRegisterExport()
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

		public bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			return !(e is BusinessObjectActionEventArgs) || ((BusinessObjectActionEventArgs)e).View != null;
		}

		public bool IsActionVisible(Action action, ActionEventArgs e)
		{
			return true;
		}

		public Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
		{
			return null;
		}

		/// <summary>Writes the rows the view shows, in its visible columns, to the workbook file.</summary>
		public void Export(GridViewEx view, string fileName)
		{
			using (new WaitCursor())
			{
				view.ExportToXlsx(fileName);
			}
		}

		private void HandleExportToExcel(object sender, BusinessObjectActionEventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel workbook (*.xlsx)|*.xlsx", DefaultExt = "xlsx", FileName = e.ParentForm == null ? null : e.ParentForm.Text })
			{
				if (dialog.ShowDialog(e.ParentForm) == DialogResult.OK)
				{
					Export(e.View, dialog.FileName);
				}
			}
		}
	}
}
