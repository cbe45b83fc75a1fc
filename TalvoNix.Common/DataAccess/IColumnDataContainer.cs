namespace TalvoNix.DataAccess
{
	/// <summary>
	/// A row whose column values a <see cref="Filter"/> can read by column name.
	/// </summary>
	public interface IColumnDataContainer
	{
		IViewContext ViewContext { get; set; }

		object GetFilterableColumnValue(string columnName);

		string GetFilterableColumnString(string columnName);

		object GetHumanReadableForeignKeyColumnValue(string columnName);
	}
}
