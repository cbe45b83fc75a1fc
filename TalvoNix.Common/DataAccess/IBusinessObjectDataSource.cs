using System.ComponentModel;

namespace TalvoNix.DataAccess
{
	/// <summary>
	/// A list of business objects bound to a grid: rows and cells by index, the columns, and the
	/// filter and sort the list applies itself.
	/// </summary>
	public interface IBusinessObjectDataSource
	{
		void SetRowValue(int rowIndex, int columnIndex, object newValue);
		object GetRow(int rowIndex);
		object GetRowValue(int rowIndex, int columnIndex);
		PropertyDescriptorCollection GetColumns();
		object NewObject { get; }
		string TableName { get; }
		bool CanCustomizeCaption(string columnName, out string errorMessage);
		void ReloadCaptions(string specificColumnName);
		void ResetItems();
		Filter RowFilter { get; set; }
		Filter RawFilter { get; }
		string DefaultFilterColumnName { get; }
		object DefaultFilterColumnValue { get; }
		bool SetDefaultFilter(string filterColumnName, object filterColumnValue);
		bool SetRawFilter(Filter filter);
		string Sort { get; set; }
		IBusinessObjectDataSource CloneTo(bool isLookup, string sort);
		IBusinessObjectDataSource CloneTo(bool isLookup, string sort, bool resetItems);
		void UpdateOther(IBusinessObjectDataSource other);
		bool IsAlive { get; set; }
		object[] GetFilterableColumnValues(string columnName);
	}
}
