/*
 * Builds the timesheet selection register on top of SelectionRegister: a grid of timesheets, a
 * status control shown on the right of the form's menu, and a hidden Filter button placed left of
 * OK and Cancel. The constructor runs the designer setup first, then adds the controls built in
 * code and sets the icon. PostInitMenu must run before the status control appears anywhere, since
 * only it adds the host to the menu. The base class gets the button lists through the ExtraButtons
 * and Buttons overrides.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Summary description for TimesheetRegisterForm.
    /// </summary>
    public partial class TimesheetRegisterForm : SelectionRegister
    {
        public TimesheetRegisterForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // status host and warehouse status
            status = new TimesheetWarehouseStatusControl();
            // The host is what lets an ordinary control sit inside a ToolStrip; it is only created
            // here and added to the menu later in PostInitMenu.
            statusHost = new ToolStripControlHost(status, "statusHost");
            statusHost.AutoSize = true;
            statusHost.Alignment = ToolStripItemAlignment.Right;

            // Passed by ref, so the helper may replace the grid created in InitializeComponent.
            Utility.AddGridControl("Timesheets", this, ref gridTimesheets);

            SuspendLayout();

            // pnlButtons
            pnlButtons.SuspendLayout();

            // btnFilter
            btnTimesheetFilter = new Button();
            btnTimesheetFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // Starts disabled and hidden, so it takes no space and no input until other code turns
            // it on.
            btnTimesheetFilter.Enabled = false;
            btnTimesheetFilter.Location = new System.Drawing.Point(8, 8);
            btnTimesheetFilter.Name = "btnTimesheetFilter";
            btnTimesheetFilter.Size = new System.Drawing.Size(64, 27);
            btnTimesheetFilter.TabIndex = 110;
            btnTimesheetFilter.TabStop = false;
            btnTimesheetFilter.Text = "Filter";
            btnTimesheetFilter.Visible = false;
            //
            // btnOk
            //
            btnOk.Location = new System.Drawing.Point(80, 8);
            //
            // btnCancel
            //
            btnCancel.Location = new System.Drawing.Point(152, 8);
            // pnlButtons
            pnlButtons.Controls.Add(btnTimesheetFilter);
            // Index 0 puts the Filter button at the front of the panel's z-order.
            pnlButtons.Controls.SetChildIndex(btnTimesheetFilter, 0);
            pnlButtons.ResumeLayout(false);

            ResumeLayout(false);

            // Called once here so the icon is set as soon as the form is built, not only when the
            // override is called later.
            HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("Timesheets.svg");
        }

        public override void PostInitMenu()
        {
            base.PostInitMenu();
            // Runs after the base so the menu items exist, and the status host lands after them.
            MenuControlEx.Items.Add(statusHost);
        }

        #region Properties

        protected override Button[] ExtraButtons
        {
            // A new array on every read; changing it does not change the form.
            get { return new Button[] { btnTimesheetFilter }; }
        }

        #endregion // Properties

        #region Overridden Methods

        protected override Button[] Buttons
        {
            get { return new Button[] { btnTimesheetFilter, btnOk, btnCancel }; }
        }

        #endregion // Overridden Methods
    }
}
