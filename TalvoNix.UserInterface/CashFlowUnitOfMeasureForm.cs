/*
 * Puts a DevExpress lookup editor, created in code, at label1's position on the form and hides
 * label1.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace TalvoNix.UserInterface
{
    public partial class CashFlowUnitOfMeasureForm : HDBaseForm
    {
        public CashFlowUnitOfMeasureForm()
        {
            InitializeComponent();
            lkupUM = new LookUpEditEx();
            lkupUM.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // Must run after InitializeComponent, because label1's position is only set there.
            lkupUM.Location = label1.Location;
            lkupUM.Name = "lkupUM";
            lkupUM.Properties.BorderStyle = BorderStyles.Default;
            lkupUM.Size = new Size(160, 21);
            lkupUM.TabIndex = 2;
            Controls.Add(lkupUM);
            label1.Visible = false;
        }
    }
}
