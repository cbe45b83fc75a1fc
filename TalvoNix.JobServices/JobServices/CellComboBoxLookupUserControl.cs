using DevExpress.XtraEditors.Repository;

namespace TalvoNix.JobServices
{
	/// <summary>The look-up of a Guid column in the cells of a register grid (of the library's objects where the column picks from the library).</summary>
	public class CellComboBoxLookupUserControl : BusinessObjectLookUpController
	{
		public CellComboBoxLookupUserControl(Job job, ColumnInfo columnInfo, RepositoryItemLookUpEdit repositoryItem)
			: base(columnInfo.GetPickJob(job), columnInfo.ReferencedFactory, repositoryItem, columnInfo.IsNullAllowed)
		{
			ColumnInfo = columnInfo;
		}

		public ColumnInfo ColumnInfo { get; private set; }
	}
}
