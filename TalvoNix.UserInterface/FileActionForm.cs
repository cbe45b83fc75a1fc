/*
 * Dialog helpers that return a file path together with the checked subset of a list of
 * ListViewItem options. The static ShowSaveDialog and ShowOpenDialog are the only way to reach the
 * form, because its constructor is private. For a save with options, the checklist comes first and
 * its OK button opens the save dialog, which mSaveDefaultName being non-null switches on. For an
 * open, the file is picked first and an optional handler builds the options from it. The form
 * passes its outcome back through mResult and mPath, which the static caller reads after
 * ShowDialog returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
    public partial class FileActionForm : HDBaseForm
    {
        /// <summary>
        /// Set to true only by btnOk_Click; it stays false after Cancel, after OK with nothing
        /// checked, or after the nested save dialog is cancelled.
        /// </summary>
        bool mResult;
        protected Label lblExplanation;
        protected ListView lvwOptions;
        protected Button btnSelectAll;
        protected Button btnUnselectAll;
        protected Button btnOk;
        protected Button btnCancel;
        protected ColumnHeader colText;

        /// <summary>
        /// mExtension and mSaveDefaultName are set only by ShowSaveDialog, and mPath only by the
        /// save dialog inside btnOk_Click.
        /// </summary>
        string mExtension;
        string mSaveDefaultName;
        string mPath;

        /// <summary>
        /// Receives the path of the opened file and returns the options to offer; a null or empty
        /// result skips the form and makes ShowOpenDialog return false.
        /// </summary>
        public delegate ListViewItem[] FilePickedHandler(string path);
        private Container components;

        /// <summary>
        /// Both out values stay null unless the result is true. With null listItems it is a plain
        /// save dialog. The filter is built from extension, so "xml" gives "XML files
        /// (*.xml)|*.xml", and extension must not be null.
        /// </summary>
        public static bool ShowSaveDialog(IWin32Window owner, string title, string explanation, string extension, string defaultName, ListViewItem[] listItems, out string path, out ListViewItem[] selectedItems)
        {
            bool result = false;
            path = null;
            selectedItems = null;

            if (listItems == null)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.FileName = defaultName;
                    dlg.Title = title;
                    dlg.Filter = $"{extension.ToUpper()} files (*.{extension.ToLower()})|*.{extension.ToLower()}";

                    if (dlg.ShowDialog(owner) == DialogResult.OK)
                    {
                        path = dlg.FileName;
                        result = true;
                    }
                }
            }
            else
            {
                using (FileActionForm form = new FileActionForm())
                {
                    form.Text = title;
                    form.lblExplanation.Text = explanation;
                    // Only an explanation equal to string.Empty moves the list up and enlarges it
                    // into the label's space; a null explanation keeps the normal layout.
                    if ( explanation == string.Empty )
                    {
                        form.lvwOptions.Location = new Point(8,30);
                        form.lvwOptions.Size = new Size(332, 239);
                    }
                    form.mExtension = extension;
                    form.mSaveDefaultName = defaultName;
                    form.lvwOptions.Items.AddRange(listItems);
                    form.lvwOptions.Sort();

                    // The return value is ignored because btnOk has DialogResult.OK and closes the
                    // form even when nothing is checked; mResult is what records success.
                    form.ShowDialog(owner);

                    if (form.mResult)
                    {
                        path = form.mPath;
                        // CheckedItems is copied into a typed array so the caller gets a plain
                        // ListViewItem[].
                        ArrayList tmp = new ArrayList(form.lvwOptions.CheckedItems);
                        selectedItems = (ListViewItem[])tmp.ToArray(typeof(ListViewItem));
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Lets the options be built from the file the user chose.
        /// </summary>
        public static bool ShowOpenDialog(IWin32Window owner, string title, string explanation, string extension, FilePickedHandler handler, out string path, out ListViewItem[] selectedItems)
        {
            return ShowOpenDialog(owner, title, explanation, extension, handler, null, out path, out selectedItems);
        }

        /// <summary>
        /// Offers a fixed set of options after a file is picked.
        /// </summary>
        public static bool ShowOpenDialog(IWin32Window owner, string title, string explanation, string extension, ListViewItem[] listItems, out string path, out ListViewItem[] selectedItems)
        {
            return ShowOpenDialog(owner, title, explanation, extension, null, listItems, out path, out selectedItems);
        }

        /// <summary>
        /// When neither handler nor listItems is given, a chosen file alone counts as success.
        /// Otherwise a handler's result replaces listItems, and if that result is null or empty the
        /// method returns false with path null, even though a file was chosen.
        /// </summary>
        static bool ShowOpenDialog(IWin32Window owner, string title, string explanation, string extension, FilePickedHandler handler, ListViewItem[] listItems, out string path, out ListViewItem[] selectedItems)
        {
            bool result = false;
            path = null;
            selectedItems = null;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = title;
                dlg.Filter = $"{extension.ToUpper()} files (*.{extension.ToLower()})|*.{extension.ToLower()}";
                if (dlg.ShowDialog(owner) == DialogResult.OK)
                {
                    if (handler != null || listItems != null)
                    {
                        if (handler != null)
                            listItems = handler(dlg.FileName);
                        if (listItems != null && listItems.Length > 0)
                        {
                            using (FileActionForm form = new FileActionForm())
                            {
                                form.Text = title;
                                form.lblExplanation.Text = explanation;
                                if (explanation == string.Empty)
                                {
                                    form.lvwOptions.Location = new Point(8, 30);
                                    form.lvwOptions.Size = new Size(332, 239);
                                }

                                form.lvwOptions.Items.AddRange(listItems);
                                form.lvwOptions.Sort();

                                form.ShowDialog(owner);

                                if (form.mResult)
                                {
                                    // The path is reported only after the checklist has been
                                    // confirmed.
                                    path = dlg.FileName;
                                    ArrayList tmp = new ArrayList(form.lvwOptions.CheckedItems);
                                    selectedItems = (ListViewItem[])tmp.ToArray(typeof(ListViewItem));
                                    result = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        path = dlg.FileName;
                        result = true;
                    }
                }
            }

            return result;
        }

        private FileActionForm()
        {
            // Handlers are attached after InitializeComponent because that is where the buttons
            // and the list are created.
            InitializeComponent();

            btnOk.Click += new EventHandler(btnOk_Click);
            btnSelectAll.Click += new EventHandler(HandleSelectionButtonClick);
            btnUnselectAll.Click += new EventHandler(HandleSelectionButtonClick);
            new SortByColumn(lvwOptions).Sorting = SortOrder.Ascending;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK with nothing checked closes the form and leaves mResult false, so the caller
            // treats it like Cancel.
            if (lvwOptions.CheckedItems.Count > 0)
            {
                if (mSaveDefaultName != null)
                {
                    using (SaveFileDialog dlg = new SaveFileDialog())
                    {
                        dlg.FileName = mSaveDefaultName;
                        dlg.Title = Text;
                        dlg.Filter = $"{mExtension.ToUpper()} files (*.{mExtension.ToLower()})|*.{mExtension.ToLower()}";

                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            mPath = dlg.FileName;
                            mResult = true;
                        }
                    }
                }
                else
                {
                    mResult = true;
                }
            }

            Close();
        }

        void HandleSelectionButtonClick(object sender, EventArgs e)
        {
            // Both selection buttons share this handler; the sender alone decides whether every
            // item is checked or unchecked.
            foreach (ListViewItem item in lvwOptions.Items)
                item.Checked = (sender == btnSelectAll);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
