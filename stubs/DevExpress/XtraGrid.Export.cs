// Stand-in for the export of DevExpress grid views (DevExpress.XtraGrid.Views.Base.ColumnView.ExportToXlsx, through
// DevExpress.XtraExport): the view's rows as they are shown (filtered and sorted), its visible columns in their order,
// written to an Excel workbook with DocumentFormat.OpenXml. The first row holds the columns' captions; a cell whose value
// is a number is written as a number, any other as the text the grid shows.
using System;
using System.Globalization;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraGrid.Views.Base
{
	public partial class ColumnView
	{
		public void ExportToXlsx(string filePath)
		{
			GridColumn[] columns = VisibleColumns.OrderBy(c => c.VisibleIndex).ToArray();
			using (SpreadsheetDocument document = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
			{
				WorkbookPart workbook = document.AddWorkbookPart();
				workbook.Workbook = new Workbook();
				WorksheetPart worksheet = workbook.AddNewPart<WorksheetPart>();
				SheetData data = new SheetData();
				worksheet.Worksheet = new Worksheet(data);
				workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(worksheet), SheetId = 1, Name = "Sheet1" }));

				data.AppendChild(new Row(columns.Select(c => TextCell(c.GetCaption()))));
				for (int i = 0; i < RowCount; i++)
				{
					int rowHandle = GetVisibleRowHandle(i);
					data.AppendChild(new Row(columns.Select(c => ValueCell(GetRowCellValue(rowHandle, c), GetRowCellDisplayText(rowHandle, c)))));
				}
				workbook.Workbook.Save();
			}
		}

		private static Cell TextCell(string text)
		{
			return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(text ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve }) };
		}

		private static Cell ValueCell(object value, string text)
		{
			if (value is double || value is float || value is decimal || value is int || value is long || value is short)
			{
				return new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(value, CultureInfo.InvariantCulture)) };
			}
			return TextCell(text);
		}
	}
}
