/*
 * A WinForms row control that edits one filter condition: how it is combined with the previous
 * row, the column, the operator and the value. It turns the current choices into a Condition and
 * can load one back. The constructor fills the lists and, in simple mode, hides the operator and
 * value so only the combiner and column are edited. Every edit is passed through OnChanged, which
 * stays silent while LoadCondition is setting the controls. Value choices are requested through
 * GetColumnValueChoices when the value dropdown opens, and they are dropped whenever the column
 * changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	public class FilterConditionControl : UserControl
	{
		/// <summary>
		/// Shows the column's DisplayName with line feeds and carriage returns removed, while
		/// FieldName (the descriptor's Name) is what goes into a Condition and what LoadCondition
		/// matches on.
		/// </summary>
		private class PropertyDescriptorComboBoxItem
		{
			private PropertyDescriptor mDescriptor;
			public string FieldName => mDescriptor.Name;
			public PropertyDescriptor PropertyDescriptor => mDescriptor;

			public PropertyDescriptorComboBoxItem(PropertyDescriptor descriptor)
			{
				mDescriptor = descriptor;
			}

			public override string ToString() => Utility.RemoveLineFeedCarriageReturn(mDescriptor.DisplayName);
		}

		/// <summary>
		/// Holds a raw choice value; ToString formats it through the value editor's DisplayFormat,
		/// so date columns show the "{0:d}" short date set by FormatValueComboBox, and a null value
		/// shows no text.
		/// </summary>
		private class PropertyValueComboBoxItem
		{
			public object Value { get; private set; }
			private DevExpress.Utils.FormatInfo mFormatInfo;

			public PropertyValueComboBoxItem(DevExpress.Utils.FormatInfo formatInfo, object value)
			{
				mFormatInfo = formatInfo;
				Value = value;
			}

			public override string ToString()
			{
				if (Value == null)
				{
					return null;
				}
				if (mFormatInfo == null)
				{
					return Value.ToString();
				}
				return mFormatInfo.GetDisplayText(Value);
			}
		}

		public event EventHandler Changed;
		public event EventHandler Removed;
		public event EventHandler Inserted;
		public event EventHandler Duplicated;
		/// <summary>
		/// Called with a field name; the returned objects become the value dropdown items, and a
		/// null result leaves the list empty.
		/// </summary>
		public event FilterForm.GetColumnValueChoicesHandler GetColumnValueChoices;

		private FilterForm mParent;
		private bool mIsSimple;
		/// <summary>
		/// Set only for the duration of LoadCondition so that change handlers fired by setting
		/// controls in code do not raise Changed.
		/// </summary>
		private bool mIsLoadingCondition;
		private DevExpress.XtraEditors.ComboBoxEdit cboValue;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tlpCondition;
		private Label lblCombine;
		private Label lblValue;
		private FlowLayoutPanel flpButtons;
		private Button btnRemove;
		private Button btnInsert;
		private Button btnDuplicate;
		private ComboBox cboOperator;
		private Label lblColumn;
		private Label lblOperator;
		private ComboBox cboCombine;
		private ComboBox cboColumn;
		public FilterConditionControl(FilterForm parent, PropertyDescriptorCollection columnPropertyDescriptors, bool isSimpleFilter)
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it places cboValue into tlpCondition, which
			// is created there; the handlers attached to cboValue below need it to exist.
			PostInitializeComponent();
			mParent = parent;

			// Initialize items for boolean operator selection.
			Condition.BooleanType[] booleanOperators = (Condition.BooleanType[]) Enum.GetValues(typeof(Condition.BooleanType));
			ArrayList comboBoxItems = new ArrayList(booleanOperators);
			cboCombine.Items.AddRange(comboBoxItems.ToArray());
			cboCombine.SelectedIndexChanged += cboCombine_SelectedIndexChanged;
			cboCombine.SelectedItem = Condition.BooleanType.And;

			// Initialize items for column selection.
			ArrayList columnPropertyValueItems = new ArrayList();
			foreach (PropertyDescriptor columnItem in columnPropertyDescriptors)
			{
				columnPropertyValueItems.Add(new PropertyDescriptorComboBoxItem(columnItem));
			}
			cboColumn.Items.AddRange(columnPropertyValueItems.ToArray());
			cboColumn.SelectedIndexChanged += cboColumn_SelectedIndexChanged;

			// Simple mode gives the column list all spare width by making layout column 1 take 100
			// percent and collapsing column 3, where the value editor sits, to zero width.
			if (isSimpleFilter)
			{
				mIsSimple = true;

				lblOperator.Visible = false;
				cboOperator.Visible = false;
				lblValue.Visible = false;
				cboValue.Visible = false;

				cboColumn.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				tlpCondition.ColumnStyles[1].SizeType = SizeType.Percent;
				tlpCondition.ColumnStyles[1].Width = 100f;
				tlpCondition.ColumnStyles[3].SizeType = SizeType.Absolute;
				tlpCondition.ColumnStyles[3].Width = 0f;
			}
			else
			{
				// Initialize items for operator selection.
				Condition.OperatorType[] operatorTypes = (Condition.OperatorType[]) Enum.GetValues(typeof(Condition.OperatorType));
				ArrayList operatorItems = new ArrayList();
				foreach (Condition.OperatorType operatorType in operatorTypes)
				{
					// IsNull and IsNotNull are never offered, and operators with a null or empty
					// name are skipped, so the list keeps the remaining enum order.
					if (operatorType == Condition.OperatorType.IsNull || operatorType == Condition.OperatorType.IsNotNull)
					{
						continue;
					}
					if (!string.IsNullOrEmpty(Condition.OperatorNames[operatorType]))
					{
						operatorItems.Add(Condition.OperatorNames[operatorType]);
					}
				}
				cboOperator.Items.AddRange(operatorItems.ToArray());
				cboOperator.SelectedIndexChanged += cboOperator_SelectedIndexChanged;
				// Items are operator names, not enum values; GetCondition and
				// cboOperator_SelectedIndexChanged map a name back through Condition.Operators.
				cboOperator.SelectedItem = Condition.OperatorNames[Condition.OperatorType.Equal];

				// Initialize items for value selection.
				cboValue.SelectedIndexChanged += HandleValueChanged;
				cboValue.TextChanged += HandleValueChanged;
			}

			btnRemove.Click += btnRemove_Click;
			btnInsert.Click += btnInsert_Click;
			btnDuplicate.Click += btnDuplicate_Click;

			// Keep buttons hidden.
			btnDuplicate.Visible = false;
			btnInsert.Visible = false;
		}

		private void PostInitializeComponent()
		{			
			this.cboValue = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboValue.Properties)).BeginInit();
			// 
			// tlpCondition
			// 
			this.tlpCondition.Controls.Add(this.cboValue, 3, 1);
			// 
			// cboValue
			// 
			this.cboValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cboValue.EditValue = "";
			this.cboValue.Location = new System.Drawing.Point(0, 0);
			this.cboValue.Name = "cboValue";
			this.cboValue.Properties.CreateDefaultButton();
			this.cboValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cboValue.Size = new System.Drawing.Size(160, 21);
			this.cboValue.TabIndex = 3;
			((System.ComponentModel.ISupportInitialize)(this.cboValue.Properties)).EndInit();
			// 
			// cboValue_QueryPopUp
			// 
			this.cboValue.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cboValue_QueryPopUp);
		}

		/// <summary>
		/// Column must be selected before the value, because selecting a column clears the value
		/// editor and its items; if no column has a matching FieldName, the column selection is
		/// left as it was.
		/// </summary>
		public void LoadCondition(Condition condition)
		{
			try
			{
				mIsLoadingCondition = true;
				cboCombine.SelectedItem = condition.BooleanOp;
				foreach (PropertyDescriptorComboBoxItem item in cboColumn.Items)
				{
					if (item.FieldName == condition.FieldName)
					{
						cboColumn.SelectedItem = item;
						break;
					}
				}
				cboOperator.SelectedItem = Condition.OperatorNames[condition.OpType];
				cboValue.EditValue = condition.FilterValue;
			}
			finally
			{
				mIsLoadingCondition = false;
			}
		}

		/// <summary>
		/// Returns null until both the combiner and the column have a selection; with no operator
		/// selected, as in simple mode, the operator is Equal.
		/// </summary>
		public Condition GetCondition()
		{
			if (cboCombine.SelectedItem == null || cboColumn.SelectedItem == null)
			{
				return null;
			}
			return new Condition
			{
				BooleanOp = (Condition.BooleanType) cboCombine.SelectedItem,
				FieldName = ((PropertyDescriptorComboBoxItem) cboColumn.SelectedItem).FieldName,
				OpType = (cboOperator.SelectedItem == null) ? Condition.OperatorType.Equal : Condition.Operators[(string) cboOperator.SelectedItem],
				FilterValue = GetFilterValue()
			};
		}
		/// <summary>
		/// Unwraps a dropdown item to its raw value, then converts it to the column's property type
		/// when the types differ. If the conversion throws, the error is logged and the unconverted
		/// value is returned. A DateTime is reduced to its date part, so a value with a time of day
		/// becomes midnight of that same day.
		/// </summary>
		private object GetFilterValue()
		{
			// Get value.
			object val = cboValue.EditValue;
			// Safe to cast without a null check only because GetCondition returns before calling
			// here when no column is selected.
			PropertyDescriptorComboBoxItem cboItem = (PropertyDescriptorComboBoxItem) cboColumn.SelectedItem;
			if (val is PropertyValueComboBoxItem)
			{
				val = ((PropertyValueComboBoxItem) val).Value;
			}
			if (val != null && val.GetType() != cboItem.PropertyDescriptor.PropertyType)
			{
				try
				{
					val = Condition.ChangeToTargetType(val, cboItem.PropertyDescriptor.PropertyType);
				}
				catch (Exception ex)
				{
					LogManager.Log(ex);
				}
			}
			if (val is DateTime)
			{
				val = ((DateTime) val).Date;
			}
			return val;
		}

		/// <summary>
		/// The first row shows the header labels and has its combiner forced to And and disabled,
		/// since nothing comes before it. Later rows let the user choose. The host form must be an
		/// HDBaseForm, so call this after the control is placed on one.
		/// </summary>
		internal void Configure(bool isFirst, bool enableRemove, bool enableInsert)
		{
			lblCombine.Visible = isFirst;
			lblColumn.Visible = isFirst;
			lblOperator.Visible = (isFirst && !mIsSimple);
			lblValue.Visible = (isFirst && !mIsSimple);

			((HDBaseForm) FindForm()).SetControlEnabled(cboCombine, !isFirst);
			if (isFirst)
			{
				cboCombine.SelectedItem = Condition.BooleanType.And;
			}
	
			btnRemove.Enabled = enableRemove;
			btnInsert.Enabled = enableInsert;
		}

		private void cboValue_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Choices are loaded at most once per column selection: a non-empty list skips the
			// request, and cboColumn_SelectedIndexChanged empties it so the next popup asks again.
			if (cboValue.Properties.Items.Count == 0 && cboColumn.SelectedItem != null && GetColumnValueChoices != null)
			{
				object[] vals = GetColumnValueChoices(((PropertyDescriptorComboBoxItem) cboColumn.SelectedItem).FieldName);
				if (vals != null)
				{
					// Collect values to items.
					IEnumerable<PropertyValueComboBoxItem> items = vals.Select(x => new PropertyValueComboBoxItem(cboValue.Properties.DisplayFormat, x));
					cboValue.Properties.Items.AddRange(items.ToArray());
				}
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (Removed != null)
			{
				Removed(this, EventArgs.Empty);
			}
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			if (Inserted != null)
			{
				Inserted(this, EventArgs.Empty);
			}
		}

		private void btnDuplicate_Click(object sender, EventArgs e)
		{
			if (Duplicated != null)
			{
				Duplicated(this, EventArgs.Empty);
			}
		}

		private void cboCombine_SelectedIndexChanged(object sender, EventArgs e)
		{
			OnChanged();
		}

		private void cboColumn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The format is set first so that text and items for the new column's type display
			// correctly; the old value and choices belonged to the previous column and are
			// cleared.
			FormatValueComboBox();
			cboValue.SelectedItem = null;
			cboValue.Properties.Items.Clear();
			OnChanged();
		}

		private void FormatValueComboBox()
		{
			// Assumes a column is selected; it is reached only from the column selection change.
			bool formatAsDate = (cboColumn.SelectedItem as PropertyDescriptorComboBoxItem).PropertyDescriptor.PropertyType == typeof(DateTime);
			var formatString = formatAsDate ? "{0:d}" : "";
			var formatType = formatAsDate ? DevExpress.Utils.FormatType.DateTime : DevExpress.Utils.FormatType.None;
			cboValue.Properties.DisplayFormat.FormatString = formatString;
			cboValue.Properties.DisplayFormat.FormatType = formatType;
			cboValue.Properties.EditFormat.FormatString = formatString;
			cboValue.Properties.EditFormat.FormatType = formatType;
		}

		private void cboOperator_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Disable value for operators that take no values.
			Condition.OperatorType operatorType = (cboOperator.SelectedItem == null) ? Condition.OperatorType.Equal : Condition.Operators[(string) cboOperator.SelectedItem];
			// EmptyString and NotEmptyString take no value, so any typed or chosen value is
			// cleared and the editor is disabled until another operator is picked.
			if (operatorType == Condition.OperatorType.EmptyString || operatorType == Condition.OperatorType.NotEmptyString)
			{
				cboValue.SelectedItem = null;
				cboValue.Text = null;
				cboValue.Enabled = false;
			}
			else
			{
				cboValue.Enabled = true;
			}
			OnChanged();
		}

		private void HandleValueChanged(object sender, EventArgs e)
		{
			OnChanged();
		}

		/// <summary>
		/// Single point through which every edit is reported, so the loading guard covers all of
		/// them.
		/// </summary>
		private void OnChanged()
		{
			if (mIsLoadingCondition)
			{
				return;
			}
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterConditionControl));
			this.tlpCondition = new System.Windows.Forms.TableLayoutPanel();
			this.cboCombine = new System.Windows.Forms.ComboBox();
			this.cboColumn = new System.Windows.Forms.ComboBox();
			this.lblCombine = new System.Windows.Forms.Label();
			this.cboOperator = new System.Windows.Forms.ComboBox();
			this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnInsert = new System.Windows.Forms.Button();
			this.btnDuplicate = new System.Windows.Forms.Button();
			this.lblColumn = new System.Windows.Forms.Label();
			this.lblOperator = new System.Windows.Forms.Label();
			this.lblValue = new System.Windows.Forms.Label();
			this.tlpCondition.SuspendLayout();
			this.flpButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpCondition
			// 
			resources.ApplyResources(this.tlpCondition, "tlpCondition");
			this.tlpCondition.Controls.Add(this.cboCombine, 0, 1);
			this.tlpCondition.Controls.Add(this.cboColumn, 1, 1);
			this.tlpCondition.Controls.Add(this.lblCombine, 0, 0);
			this.tlpCondition.Controls.Add(this.cboOperator, 2, 1);
			this.tlpCondition.Controls.Add(this.flpButtons, 4, 1);
			this.tlpCondition.Controls.Add(this.lblColumn, 1, 0);
			this.tlpCondition.Controls.Add(this.lblOperator, 2, 0);
			this.tlpCondition.Controls.Add(this.lblValue, 3, 0);
			this.tlpCondition.Name = "tlpCondition";
			// 
			// cboCombine
			// 
			resources.ApplyResources(this.cboCombine, "cboCombine");
			this.cboCombine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCombine.FormattingEnabled = true;
			this.cboCombine.Name = "cboCombine";
			// 
			// cboColumn
			// 
			resources.ApplyResources(this.cboColumn, "cboColumn");
			this.cboColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboColumn.FormattingEnabled = true;
			this.cboColumn.Name = "cboColumn";
			// 
			// lblCombine
			// 
			resources.ApplyResources(this.lblCombine, "lblCombine");
			this.lblCombine.Name = "lblCombine";
			// 
			// cboOperator
			// 
			resources.ApplyResources(this.cboOperator, "cboOperator");
			this.cboOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOperator.FormattingEnabled = true;
			this.cboOperator.Name = "cboOperator";
			// 
			// flpButtons
			// 
			resources.ApplyResources(this.flpButtons, "flpButtons");
			this.flpButtons.Controls.Add(this.btnRemove);
			this.flpButtons.Controls.Add(this.btnInsert);
			this.flpButtons.Controls.Add(this.btnDuplicate);
			this.flpButtons.Name = "flpButtons";
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.TabStop = false;
			this.btnRemove.UseVisualStyleBackColor = false;
			// 
			// btnInsert
			// 
			resources.ApplyResources(this.btnInsert, "btnInsert");
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.TabStop = false;
			this.btnInsert.UseVisualStyleBackColor = false;
			// 
			// btnDuplicate
			// 
			resources.ApplyResources(this.btnDuplicate, "btnDuplicate");
			this.btnDuplicate.Name = "btnDuplicate";
			this.btnDuplicate.TabStop = false;
			this.btnDuplicate.UseVisualStyleBackColor = false;
			// 
			// lblColumn
			// 
			resources.ApplyResources(this.lblColumn, "lblColumn");
			this.lblColumn.Name = "lblColumn";
			// 
			// lblOperator
			// 
			resources.ApplyResources(this.lblOperator, "lblOperator");
			this.lblOperator.Name = "lblOperator";
			// 
			// lblValue
			// 
			resources.ApplyResources(this.lblValue, "lblValue");
			this.lblValue.Name = "lblValue";
			// 
			// FilterConditionControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tlpCondition);
			this.Name = "FilterConditionControl";
			this.tlpCondition.ResumeLayout(false);
			this.tlpCondition.PerformLayout();
			this.flpButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
