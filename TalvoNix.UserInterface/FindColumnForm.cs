/*
 * Lets the user pick one column of a grid view from a searchable lookup that lists each column's
 * current caption, its default caption and whether it is shown. Init must run before the form is
 * used, because RefreshData reads mView. Init sets up the lookup, restores the saved popup size
 * and the include-hidden choice, and builds the first list. Ticking or clearing the checkbox
 * rebuilds the list and keeps the current pick if that column is still listed. Closing saves both
 * preferences, and callers then read SelectedFieldName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace TalvoNix.UserInterface
{
	public class FindColumnForm : HDBaseForm
	{
		private GridViewEx mView;
		private const string PREF_NAME_INCLUDE_HIDDEN = "FindColumnFormIncludeHidden";
		private const string PREF_NAME_POPUP_SIZE = "FindColumnFormPopupSize";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label label1;
		protected LookUpEditEx lkupColumn;
		private System.Windows.Forms.CheckBox cbIncludeHidden;

		private class FindColumnInfo
		{
			public string FieldName { get; set; }
			public string DefaultCaption { get; set; }
			public string CustomCaption { get; set; }
			/// <summary>
			/// Held as localized text rather than a bool so the lookup column shows a readable yes
			/// or no.
			/// </summary>
			public string IsVisible { get; set; }
		}

		public FindColumnForm()
		{
			this.InitializeComponent();
		}

		public void Init(GridViewEx view, string initialSelection)
		{
			this.mView = view;
			this.lkupColumn.Properties.DisplayMember = "CustomCaption";
			this.lkupColumn.Properties.ValueMember = "FieldName";
			this.lkupColumn.Properties.NullText = "";
			this.lkupColumn.Properties.ImmediatePopup = true;
			this.lkupColumn.Properties.SearchMode = SearchMode.AutoComplete;
			this.lkupColumn.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			this.lkupColumn.Properties.PopupResizeMode = ResizeMode.LiveResize;
			this.lkupColumn.Properties.HeaderClickMode = HeaderClickMode.Sorting;
			this.lkupColumn.Properties.Columns.Add(new LookUpColumnInfo("CustomCaption", UIContent.FindColumnFormCustomCaption));
			this.lkupColumn.Properties.Columns.Add(new LookUpColumnInfo("DefaultCaption", UIContent.FindColumnFormDefaultCaption));
			this.lkupColumn.Properties.Columns.Add(new LookUpColumnInfo("IsVisible", UIContent.FindColumnFormVisible));
			// Sorting the custom caption column ascending orders the popup rows alphabetically by
			// what the user sees in the grid.
			this.lkupColumn.Properties.Columns[0].SortOrder = ColumnSortOrder.Ascending;

			var initialPopupSize = Utility.SizeFromString(UserPreferences.GetUserPreference(PREF_NAME_POPUP_SIZE));
			if (!initialPopupSize.IsEmpty)
			{
				this.lkupColumn.SetDefaultPopupFormSize(initialPopupSize);
			}

			this.RefreshData(initialSelection);

			// The handler is attached before Checked is restored, so a saved value of true fires
			// CheckedChanged and rebuilds the list with hidden columns; a missing preference
			// converts to false, which raises no event and keeps the list built just above.
			this.cbIncludeHidden.CheckedChanged += this.cbIncludeHidden_CheckedChanged;
			this.cbIncludeHidden.Checked = Convert.ToBoolean(UserPreferences.GetUserPreference(PREF_NAME_INCLUDE_HIDDEN));
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Saves the size the popup was last left at, so the next Init can hand it back to the
			// lookup.
			UserPreferences.SaveUserPreference(PREF_NAME_POPUP_SIZE, Utility.SizeToString(this.lkupColumn.GetLastUsedPopupFormSize()));
			UserPreferences.SaveUserPreference(PREF_NAME_INCLUDE_HIDDEN, this.cbIncludeHidden.Checked.ToString());
			base.OnClosing(e);
		}

		private void cbIncludeHidden_CheckedChanged(object sender, EventArgs e)
		{
			this.RefreshData(this.SelectedFieldName);
		}

		private void RefreshData(string initialSelection)
		{
			bool includeHidden = this.cbIncludeHidden.Checked;
			var list = this.GetInfoList(this.mView, includeHidden);

			this.lkupColumn.Properties.DataSource = list;
			// A selection that is not in the new list is cleared; for example, a hidden column
			// picked earlier becomes null once include-hidden is turned off.
			this.lkupColumn.EditValue = list.Any(i => i.FieldName == initialSelection) ? initialSelection : (object)null;
		}

		private IList<FindColumnInfo> GetInfoList(GridViewEx view, bool includeHidden)
		{
			var infoList = new List<FindColumnInfo>();

			// Without a data source there are no captions to resolve, so the lookup shows an empty
			// list.
			if (view.DataSource == null)
			{
				return infoList;
			}

			string tableName = view.DataSource is TalvoNix.DataAccess.IBusinessObjectDataSource
				? ((TalvoNix.DataAccess.IBusinessObjectDataSource)view.DataSource).TableName
				: ((System.Data.DataView)view.DataSource).Table.TableName;

			foreach (GridColumn col in view.Columns)
			{
				// Hidden columns are listed only when requested, and only those allowed in the
				// customization form.
				if (col.Visible || (includeHidden && col.CanShowInCustomizationForm))
				{
					string customCaption = Utility.RemoveLineFeedCarriageReturn(col.Caption);
					// When no default caption is registered for this table and field, the custom
					// caption is shown in both columns.
					string defaultCaption = ColumnCaptionManager.DefaultCaptionExists(tableName, col.FieldName)
						? Utility.RemoveLineFeedCarriageReturn(ColumnCaptionManager.GetDefaultCaption(tableName, col.FieldName, true))
						: customCaption;
					string isVisible = col.Visible ? UIContent.BooleanTrue : UIContent.BooleanFalse;

					infoList.Add(new FindColumnInfo()
					{
						FieldName = col.FieldName,
						DefaultCaption = defaultCaption,
						CustomCaption = customCaption,
						IsVisible = isVisible
					});
				}
			}

			return infoList;
		}

		public string SelectedFieldName
		{
			// Holds the ValueMember, the field name, or null when nothing is picked.
			get { return (string)this.lkupColumn.EditValue; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindColumnForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lkupColumn = new LookUpEditEx();
			this.cbIncludeHidden = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.lkupColumn.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lkupColumn
			// 
			resources.ApplyResources(this.lkupColumn, "lkupColumn");
			this.lkupColumn.Name = "lkupColumn";
			this.lkupColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupColumn.Properties.Buttons"))))});
			this.lkupColumn.Properties.UseCtrlScroll = true;
			// 
			// cbIncludeHidden
			// 
			resources.ApplyResources(this.cbIncludeHidden, "cbIncludeHidden");
			this.cbIncludeHidden.Name = "cbIncludeHidden";
			this.cbIncludeHidden.UseVisualStyleBackColor = false;
			// 
			// FindColumnForm
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.cbIncludeHidden);
			this.Controls.Add(this.lkupColumn);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Name = "FindColumnForm";
			((System.ComponentModel.ISupportInitialize)(this.lkupColumn.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
