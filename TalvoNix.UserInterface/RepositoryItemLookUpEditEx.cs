using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TalvoNix.UserInterface
{
	/// <summary>The settings of a LookUpEditEx (for cells, the same editor).</summary>
	public class RepositoryItemLookUpEditEx : RepositoryItemLookUpEdit
	{
		public override string EditorTypeName => "LookUpEditEx";
	}
}
