/*
 * Builds a dialog that shows one checkbox per column name in a grid that wraps into extra columns,
 * plus a display combo box, and leaves naming, captions and the OK and radio-button behaviour to
 * subclasses. The constructor only runs the designer layout and sets texts, so a subclass must
 * call PostConstruct afterwards to create the dynamic controls, attach handlers, set tab order and
 * focus. ColumnNameComponents maps each constructor column name to its checkbox and is the lookup
 * that every toggle method goes through. The form refuses to close until CancelClosing is cleared,
 * which the Cancel handler does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TalvoNix.UserInterface {
    public abstract partial class BrowserMatchingCriteriaForm : HDBaseForm {
        /// <summary>
        /// Rows per checkbox column before wrapping: rows 0 to 10 are filled, so 11 checkboxes fit
        /// per column and the 12th lands in column 1, row 0.
        /// </summary>
        private const int MaximumAllowedColumnCheckboxRows = 11;
        /// <summary>
        /// Static, so every instance shares one array, and each construction overwrites it.
        /// </summary>
        protected static string[] DisplayChoices { get; set; }
        protected string[] ColumnNames { get; }
        protected Hashtable ColumnNameComponents { get; private set; } = new Hashtable();
        protected ComboBoxEdit DisplayComboBox { get; set; }
        protected bool CancelClosing { get; set; } = true;

        protected BrowserMatchingCriteriaForm(params string[] columnNames) {
            ColumnNames = columnNames;
            InitializeComponent();
            SetTextFromExternalResources();
        }

        public class DynamicColumnNameCheckboxTableLayoutPanelResizeHandler {
            /// <summary>
            /// The returned object must expose Name and Caption members, which AddCheckBoxes reads
            /// dynamically.
            /// </summary>
            public delegate dynamic CheckBoxInfoRequestHandler(string name);
            private delegate void AfterContainerCapacityIncreasedHandler();
            private readonly TableLayoutPanel mTlp;
            private int mCurrentTabIndex;
            private int mCurrentRow;
            private int mCurrentColumn;
            private readonly CheckBoxInfoRequestHandler mCheckBoxInfoRequest;

            public int CurrentTabIndex {
                get => mCurrentTabIndex;
                set => mCurrentTabIndex = value;
            }

            public DynamicColumnNameCheckboxTableLayoutPanelResizeHandler(TableLayoutPanel tlp, int startingTabIndex, CheckBoxInfoRequestHandler checkBoxInfoRequest) {
                mTlp = tlp;
                mCurrentTabIndex = startingTabIndex;
                mCheckBoxInfoRequest = checkBoxInfoRequest;
            }

            /// <summary>
            /// Each checkbox goes into the current cell, then the grid grows by one row or one
            /// column for the next one. A duplicate column name makes Hashtable.Add throw after its
            /// checkbox has already been placed.
            /// </summary>
            public Hashtable AddCheckBoxes(string[] columnNames) {
                Hashtable checkBoxesByColumnName = new Hashtable();
                // Starts on the panel's last existing row, or row 0 if it has none.
                mCurrentRow = mTlp.RowCount == 0 ? 0 : mTlp.RowCount - 1;
                var numberAddedHere = 0;
                foreach (string columnName in columnNames) {
                    mCurrentTabIndex += numberAddedHere++;
                    dynamic checkBoxInfo = mCheckBoxInfoRequest(columnName);
                    CheckBox runtimeCheckbox = new CheckBox();
                    SetupCheckBox(runtimeCheckbox, $"chk{checkBoxInfo.Name}", checkBoxInfo.Caption, mCurrentTabIndex);
                    // The growth step is chosen from the row being filled now, but the cursor move
                    // it returns runs only after the control is placed at that cell.
                    AfterContainerCapacityIncreasedHandler capacityIncreaseHandler = AdjustSizeForNextColumnCheckBox(mCurrentRow);

                    mTlp.Controls.Add(runtimeCheckbox, mCurrentColumn, mCurrentRow);
                    capacityIncreaseHandler();
                    checkBoxesByColumnName.Add(columnName, runtimeCheckbox);
                }
                return checkBoxesByColumnName;
            }

            /// <summary>
            /// Example: on row 9, 10 &lt; 11 adds a row; on row 10, 11 is not below 11, so a column
            /// is added and the cursor wraps to row 0.
            /// </summary>
            private AfterContainerCapacityIncreasedHandler AdjustSizeForNextColumnCheckBox(int currentLayoutRow) {
                // Offset the row by 1, as we presumably will be adding something new.
                return (currentLayoutRow + 1) < MaximumAllowedColumnCheckboxRows ? AddAutoSizeRow() : AddAutoSizeColumn();
            }

            private AfterContainerCapacityIncreasedHandler AddAutoSizeRow() {
                RowStyle newRow = new RowStyle(SizeType.AutoSize);
                mTlp.RowStyles.Add(newRow);
                // Keeping the RowCount in sync with the amount of rows/styles seems to fix a lot of our problems before they even begin, like
                // zero-height rows when new ones are added.
                mTlp.RowCount = mTlp.RowStyles.Count;
                return () => mCurrentRow++;
            }

            private AfterContainerCapacityIncreasedHandler AddAutoSizeColumn() {
                ColumnStyle newColumn = new ColumnStyle(SizeType.AutoSize);
                mTlp.ColumnStyles.Add(newColumn);
                mTlp.ColumnCount = mTlp.ColumnStyles.Count;
                // Moves to the top of the new column so that filling restarts at row 0.
                return () => {
                    mCurrentColumn++;
                    mCurrentRow = 0;
                };
            }

            private static void SetupCheckBox(Control checkBox, string name, string text, int tabIndex) {
                checkBox.Name = name;
                checkBox.Text = text;
                checkBox.TabIndex = tabIndex;
                checkBox.AutoSize = true;
            }
        }

        /// <summary>
        /// The order matters: SetTabIndexes uses DisplayComboBox, which only exists after
        /// CreateDynamicallyAddedControls, and subclass setup can rely on the checkboxes and combo
        /// box already being in place.
        /// </summary>
        protected void PostConstruct() {
            CreateDynamicallyAddedControls();
            SetupEventHandlers();
            SetTabIndexes();
            GetFocus();
        }

        /// <summary>
        /// Clearing the flag is what lets OnClosing allow the close.
        /// </summary>
        protected virtual void HandleCancelButtonClick(object sender, EventArgs e) => CancelClosing = false;
        protected virtual void HandleToggleAllColumnNamesButtonClick(object sender, EventArgs e) {
            // If any box is checked, all are cleared; if none is, all are checked.
            bool anyChecked = DetermineWhetherAnyColumnNamesChecked();
            ToggleAllColumnNames(!anyChecked);
        }

        protected void SetTextFromExternalResources() {
            btnCancel.Text = UIContent.ButtonCancelText;
            btnOk.Text = UIContent.ButtonOkText;
            DisplayChoices = new[] { UIContent.BrowserMatchingCriteriaAllItems, UIContent.BrowserMatchingCriteriaOneJob, UIContent.BrowserMatchingCriteriaAllJobs };
        }

        protected abstract void SetupDynamicallyAddedControls();
        protected abstract void HandleOkButtonClick(object sender, EventArgs e);
        protected abstract void HandleRadioButtonCheckedChanged(object sender, EventArgs e);
        protected abstract string GetColumnName(string columnName);
        protected abstract string GetColumnCaption(string columnName);

        /// <summary>
        /// Base handlers run first, then the flag overrides whatever they decided.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
            base.OnClosing(e);
            if (CancelClosing)
                e.Cancel = true;
        }

        protected IEnumerable<CheckBox> GetColumnNameCheckBoxes() => tlpColumnNames.Controls.OfType<CheckBox>();
        protected void SelectFirstCheckBoxColumn() {
            // The user has explicitly chosen to specify columns to match against, so the form is opening up in DetailsFields mode.
            // Because we started with everything cleared, we need to check at least one things in order to make the users job easier.
            string firstColumnName = ColumnNames[0];
            // Uses the first name in constructor order; with no column names the array index
            // throws.
            ToggleColumnByKey(firstColumnName, true);
        }

        protected void ToggleAllColumnNames(bool selected) => ToggleColumnNames(ColumnNames, selected);
        protected void ToggleColumnNames(ICollection columnNames, bool selected) {
            foreach (object key in columnNames)
                ToggleColumnByKey(key, selected);
        }

        /// <summary>
        /// Keys are the raw constructor column names, not GetColumnName results; an unknown key
        /// yields null from the Hashtable, so setting Checked throws.
        /// </summary>
        protected void ToggleColumnByKey(object key, bool selected) => ((CheckBox)ColumnNameComponents[key]).Checked = selected;

        private void GetFocus() {
            // Looks up an open form by this form's Name and focuses it; nothing happens when none
            // matches.
            Form openAccountInformationDialog = Application.OpenForms[Name];
            if (openAccountInformationDialog != default(Form)) {
                openAccountInformationDialog.Focus();
            }
        }

        private void CreateDynamicallyAddedControls() {
            CreateAndSetupColumnNameCheckBoxes();
            CreateAndSetupDisplayComboBox();
            SetupDynamicallyAddedControls();
        }

        private void SetTabIndexes() {
            grpCriteria.TabIndex = 0;
            rbMaintainCbs.TabIndex = 0;
            rbChooseFields.TabIndex = 1;
            // Tab order is compared only among controls with the same parent, so the form's child
            // count just supplies ascending numbers for these buttons.
            btnOk.TabIndex = Controls.Count;
            btnCancel.TabIndex = Controls.Count+1;
            btnToggleAll.TabIndex = Controls.Count+2;
            DisplayComboBox.TabIndex = 0;
        }
        
        private void CreateAndSetupColumnNameCheckBoxes() {
            tlpColumnNames.SuspendLayout();
            // Wraps the two abstract lookups into the dynamic object the resize handler expects.
            DynamicColumnNameCheckboxTableLayoutPanelResizeHandler.CheckBoxInfoRequestHandler checkBoxInfoRequest = columnName => {
                dynamic checkBoxInfo = new ExpandoObject();
                checkBoxInfo.Name = GetColumnName(columnName);
                checkBoxInfo.Caption = GetColumnCaption(columnName);
                return checkBoxInfo;
            };
            DynamicColumnNameCheckboxTableLayoutPanelResizeHandler handler = new DynamicColumnNameCheckboxTableLayoutPanelResizeHandler(tlpColumnNames, 0, checkBoxInfoRequest);
            // Replaces the empty table set at construction with the name-to-checkbox map.
            ColumnNameComponents = handler.AddCheckBoxes(ColumnNames);
            tlpColumnNames.ResumeLayout();
        }

        private void CreateAndSetupDisplayComboBox() {
            DisplayComboBox = new ComboBoxEdit();
            SetupDisplayComboBox();
            // Fixed pixel offset inside grpDisplay, because the combo box is added outside the
            // designer layout.
            AddControlToParent(DisplayComboBox, grpDisplay, 9, 19);
        }

        private void SetupDisplayComboBox() {
            DisplayComboBox.Name = "mDisplayComboBox";
            DisplayComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            DisplayComboBox.Properties.BorderStyle = BorderStyles.Default;
            // Hides the text editor so the value can only be picked from the list rather than
            // typed.
            DisplayComboBox.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            DisplayComboBox.Size = new Size(200, 21);
        }

        private void AddControlToParent(Control control, Control parent, int x, int y) {
            parent.Controls.Add(control);
            control.Location = new Point(x, y);
        }

        private void SetupEventHandlers() {
            btnOk.Click += HandleOkButtonClick;
            btnCancel.Click += HandleCancelButtonClick;
            btnToggleAll.Click += HandleToggleAllColumnNamesButtonClick;
            // The two radio buttons share a container, so checking either one changes
            // rbChooseFields and raises this single event.
            rbChooseFields.CheckedChanged += HandleRadioButtonCheckedChanged;
        }

        /// <summary>
        /// True as soon as any checkbox in the column grid is checked.
        /// </summary>
        bool DetermineWhetherAnyColumnNamesChecked() => tlpColumnNames.Controls.OfType<CheckBox>().FirstOrDefault(c => c.Checked) != null;
    }
}
