using DevExpress.XtraEditors.Repository;

namespace TalvoNix.JobServices
{
	/// <summary>The look-up of a Guid column in the cells of a register grid.</summary>
	public class CellComboBoxLookupUserControl : BusinessObjectLookUpController
	{
		public CellComboBoxLookupUserControl(Job job, ColumnInfo columnInfo, RepositoryItemLookUpEdit repositoryItem)
			: base(job, columnInfo.ReferencedFactory, repositoryItem, columnInfo.IsNullAllowed)
		{
			ColumnInfo = columnInfo;
		}

		public ColumnInfo ColumnInfo { get; private set; }
	}
}
