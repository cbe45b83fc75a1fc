/*
 * Pairs a settings class with DateEditEx and registers the editor name in DevExpress's editor
 * registry, so designers and repositories can create the editor and its settings by that name.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Accessibility;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// The attribute names the static method that the designer calls to register this item.
    /// </summary>
    [UserRepositoryItem("RegisterRepositoryItemDateEditEx")]
    public class RepositoryItemDateEditEx : RepositoryItemDateEdit
    {
        #region Internal Values

        internal const string EditorName = "DateEditEx";

        #endregion // Internal Values
        #region Static Constructor

        static RepositoryItemDateEditEx()
        {
            RegisterRepositoryItemDateEditEx();
        }

        #endregion // Static Constructor
        #region Public Static Class Methods

        public static void RegisterRepositoryItemDateEditEx()
        {
            // Links the name to the editor type, this settings type, the stock date edit view
            // info, a button edit painter, the date edit image index and popup accessibility.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName,
                typeof(DateEditEx), typeof(RepositoryItemDateEditEx), typeof(DateEditViewInfo),
                new ButtonEditPainter(), true, EditImageIndexes.DateEdit, typeof(PopupEditAccessible)));
        }

        #endregion // Public Static Class Methods
        #region Construciton and Finalization

        public RepositoryItemDateEditEx()
        {
        }

        #endregion // Construciton and Finalization
        #region Public Instance Class Methods

        /// <summary>
        /// This must return the same name as DateEditEx.EditorTypeName so the registry pairs the
        /// two types.
        /// </summary>
        public override string EditorTypeName
        {
            get { return RepositoryItemDateEditEx.EditorName; }
        }

        #endregion // Public Instance Class Methods
    }
}
