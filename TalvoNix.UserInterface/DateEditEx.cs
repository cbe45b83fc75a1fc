/*
 * Extends the DevExpress date editor so that Delete or Backspace clears the whole value instead of
 * editing the date text. Its static constructor registers the matching repository item under the
 * same editor name, and Properties returns the settings typed as that repository item.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Accessibility;


namespace TalvoNix.UserInterface
{
    public class DateEditEx : DateEdit
    {
        #region Construction and Finalization

        internal const string EditorName = "DateEditEx";

        /// <summary>
        /// Registration runs before the first editor is created, so the name returned by
        /// EditorTypeName is already known to the DevExpress registry.
        /// </summary>
        static DateEditEx()
        {
            RepositoryItemDateEditEx.RegisterRepositoryItemDateEditEx();
        }

        public DateEditEx()
        {
        }

        public override string EditorTypeName
        {
            get
            {
                return EditorName;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEditEx Properties
        {
            get
            {
                return base.Properties as RepositoryItemDateEditEx;
            }
        }

        protected override void OnMaskBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The KeyDown handler has already cleared the value for Backspace, so the character is
            // swallowed here to keep the mask box from applying it as well.
            if (e.KeyChar == '\b') // Back
            {
                e.Handled = true;
                return;
            }

            base.OnMaskBox_KeyPress(sender, e);
        }

        protected override void OnMaskBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                EditValue = null;
                e.Handled = true;   
                return;
            }

            base.OnMaskBox_KeyDown(sender, e);
        }
        #endregion // Class Methods

    }
}
