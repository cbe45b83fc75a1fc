using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.JobServices
{
	/// <summary>A window that tells the Excel export of its grid the currency and number format of a cell.</summary>
	public interface IExcelExportFormatProvider
	{
		ICurrency GetDisplayCurrency(GridViewEx view, object row, string columnName, bool summaryItem);

		string GetExcelFormat(GridViewEx view, object row, string columnName);
	}
}
