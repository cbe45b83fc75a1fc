using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TalvoNix.UserInterface
{
	/// <summary>The look-up editor of the forms; Resizeable lets the user size its drop-down.</summary>
	public class LookUpEditEx : LookUpEdit
	{
		public new RepositoryItemLookUpEditEx Properties => (RepositoryItemLookUpEditEx)base.Properties;

		protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditEx();

		public bool Resizeable
		{
			get => Properties.PopupSizeable;
			set => Properties.PopupSizeable = value;
		}
	}
}
