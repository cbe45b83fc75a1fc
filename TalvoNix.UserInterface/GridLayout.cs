/*
 * Captures the column layout of a GridViewEx (captions, order, width, fixing, grouping, sorting,
 * column and filter options, word wrap) into a compact binary record and applies such a record
 * back to a view. SaveToStream snapshots every column into a nested ColumnLayout, then writes a
 * version prefix, a column count and one variable-length record per column, where flag bits
 * announce which optional fields follow. RestoreFromStream reads the records back, orders them
 * with left-fixed columns first and then by visible index, and rebuilds the view's columns inside
 * BeginInit/EndInit. Editors and decimal-precision formats of the existing columns are carried
 * across the rebuild by field name. IsGridLayout tests a stream for either prefix without
 * consuming it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TalvoNix.DataAccess;

using System.Reflection;


namespace TalvoNix.UserInterface
{
	public class GridLayout : IDisposable
	{
		#region Consts

		/// <summary>
		/// Records read under the version 1 prefix carry no ShowCaption, incremental-search, merge
		/// or auto-filter settings; Save always writes the version 2 prefix, so the version 1 value
		/// is only recognised on read.
		/// </summary>
		internal const string GridLayoutVersion1Prefix = "GL01";
		internal const string GridLayoutVersion2Prefix = "GL02";

		#endregion

		#region Fields

		/// <summary>
		/// Prefix read from the stream; it stays null for layouts captured from a view and is
		/// passed to each ColumnLayout reader to decide which option fields exist.
		/// </summary>
		private string mVersion;

		/// <summary>
		/// Reflection handle to GridColumn's non-public visibleIndex field, looked up on the first
		/// grouped column during Restore and reused for the rest.
		/// </summary>
		private FieldInfo mVisibleIndexField;

		/// <summary>
		/// One entry per column, in view order when captured and in VisibleIndexComparer order when
		/// read; Dispose sets it to null, so an instance is unusable afterwards.
		/// </summary>
		private List<ColumnLayout> mColumnLayouts = new List<ColumnLayout>();

		#endregion

		#region Constructors

		/// <summary>
		/// Snapshots the columns in the order of view.Columns; each entry keeps a reference to its
		/// live GridColumn.
		/// </summary>
		private GridLayout(GridViewEx view)
		{
			foreach (GridColumn column in view.Columns)
			{
				mColumnLayouts.Add(new ColumnLayout(column));
			}
		}

		/// <summary>
		/// Reads the header: a length-prefixed version string, an Int32 column count, then that
		/// many column records. The version is not checked here, and any prefix other than version
		/// 1 is read like version 2. The reader is not disposed, so the stream stays open,
		/// positioned after the layout data.
		/// </summary>
		private GridLayout(Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream);

			mVersion = reader.ReadString();

			int columnCount = reader.ReadInt32();

			for (int i = 0; i < columnCount; ++i)
			{
				mColumnLayouts.Add(new ColumnLayout(reader, mVersion));
			}

			// Gives Restore its processing order: left-fixed columns first, then ascending stored
			// visible index, then column name, so columns are re-created in display order.
			mColumnLayouts.Sort(new ColumnLayout.VisibleIndexComparer());
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reads a whole layout from the stream's current position and applies it to the view; the
		/// stream must sit at a prefix written by Save, for example after IsGridLayout returned
		/// true.
		/// </summary>
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		public static void RestoreFromStream(GridViewEx view, Stream stream)
		{
			using (GridLayout layout = new GridLayout(stream))
			{
				layout.Restore(view);
			}
		}

        /// <summary>
        /// Captures the view's current columns and writes them at the stream's current position;
        /// the caller owns the stream and its position.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static void SaveToStream(GridViewEx view, Stream stream)
		{
			using (GridLayout layout = new GridLayout(view))
			{
				layout.Save(stream);
			}
		}

		/// <summary>
		/// Format: the version 2 prefix as a length-prefixed string, the Int32 column count, then
		/// each column's record from ColumnLayout.Save in list order.
		/// </summary>
		private void Save(Stream stream)
		{
			BinaryWriter writer = new BinaryWriter(stream);

			writer.Write(GridLayoutVersion2Prefix);

			writer.Write(mColumnLayouts.Count);

			foreach (ColumnLayout columnLayout in mColumnLayouts)
			{
				columnLayout.Save(writer);
			}
		}

        /// <summary>
        /// The position is restored in finally, so the stream must be seekable, and any read error
        /// yields false. BinaryWriter prefixes a string with its length, so "GL02" starts with the
        /// byte 4 followed by its four characters; PeekChar returning 4, the prefix length, is the
        /// cheap first test before the string is read and compared with both prefixes. verification
        /// receives that string whenever the length matched, even if it is neither prefix.
        /// </summary>
        public static bool IsGridLayout(Stream stream, out string verification)
        {
            verification = null;
            var isGridView = false;
            var start = stream.Position;
            var reader = new BinaryReader(stream);
            try
            {
                if (reader.PeekChar() == GridLayoutVersion1Prefix.Length)
                {
                    verification = reader.ReadString();
                    if (verification == GridLayoutVersion1Prefix || verification == GridLayoutVersion2Prefix)
                    {
                        isGridView = true;
                    }
                }
            }
            catch
            {
                // do nothing
            }
            finally
            {
                stream.Position = start;
            }
            return isGridView;
        }


        /// <summary>
        /// The order of steps matters: editors and precision formats are collected before the
        /// columns are cleared, each column is re-created, visible indexes are re-applied in a
        /// second pass, then sorting and finally grouping are applied in ascending index order. The
        /// try/finally ends the BeginInit batch even if a step throws.
        /// </summary>
        private void Restore(GridViewEx gridView)
		{
			gridView.BeginInit();

			try
			{
				DecimalPrecisionController dpc = GetDecimalPrecisionController(gridView);

				Hashtable formats = new Hashtable();
				Hashtable editors = new Hashtable();

				foreach (GridColumn column in gridView.Columns)
				{
					// The multi-line editor is skipped because ColumnLayout.Restore derives it
					// from each layout's own word-wrap flag instead.
					if (column.ColumnEdit != null && column.ColumnEdit != gridView.GridControlEx.MultiLineTextEditor)
					{
						// Keyed by field name, so when two columns share one the last wins; a
						// missing key later reads back as null, which makes ColumnLayout.Restore
						// fall back to the default text editor.
						editors[column.FieldName] = column.ColumnEdit;
					}

					if (dpc != null)
					{
						// The column is detached from the precision controller before the clear,
						// and its returned format is kept to re-attach to the re-created column
						// below.
						formats[column.FieldName] = dpc.RemoveGridColumn(column);
					}
				}

				// From here each ColumnLayout.Restore call creates a fresh column, using the
				// editor saved above for that field name.
				gridView.Columns.Clear();

				List<ColumnLayout> groupColumnLayouts = new List<ColumnLayout>();
				List<ColumnLayout> sortedColumnLayouts = new List<ColumnLayout>();

				foreach (ColumnLayout columnLayout in mColumnLayouts)
				{
					// Also sets columnLayout.mColumn, which every later pass in this method reads.
					columnLayout.Restore(gridView, (RepositoryItem) editors[columnLayout.mColumnName]);

					// A group index of -1 means the column is not grouped.
					if (columnLayout.mGroupIndex > -1)
					{
						groupColumnLayouts.Add(columnLayout);
					}

					// A sort index without a sort order is ignored.
					if (columnLayout.mSortIndex > -1 && columnLayout.mSortOrder != ColumnSortOrder.None)
					{
						sortedColumnLayouts.Add(columnLayout);
					}

					if (dpc != null)
					{
						// Null when the field had no column before the restore or the controller
						// returned no format; such columns get no precision format.
						DecimalPrecisionController.FormatInfo format = (DecimalPrecisionController.FormatInfo) formats[columnLayout.mColumnName];

						if (format != null)
						{
							dpc.AddGridColumn(columnLayout.mColumn, format.Precision, format.FieldFormat);
						}
					}
				}

				//// Группировка немного ломает порядок визиблных колонок, поэтому сохранение Visible Index выносится со своей сортировкой

				foreach (ColumnLayout columnLayout in mColumnLayouts)
				{
					// Runs after all columns exist, so each assignment sees the complete column
					// set.
					columnLayout.mColumn.VisibleIndex = columnLayout.mVisibleIndex;
				}


				// Sort keys are assigned lowest index first; for indexes 1 and 0, the column with
				// 0 is set before the one with 1.
				sortedColumnLayouts.Sort(new ColumnLayout.SortIndexComparer());

				foreach (ColumnLayout columnLayout in sortedColumnLayouts)
				{
					columnLayout.mColumn.SortIndex = columnLayout.mSortIndex;
					columnLayout.mColumn.SortOrder = columnLayout.mSortOrder;
				}

				// Grouping runs last, in ascending group index with ties broken by name.
				groupColumnLayouts.Sort(new ColumnLayout.GroupIndexComparer());


				foreach (ColumnLayout columnLayout in groupColumnLayouts)
				{
					columnLayout.mColumn.GroupIndex = columnLayout.mGroupIndex;

					if (mVisibleIndexField == null)
					{
						// Resolved once per GridLayout, matched by name against GridColumn's
						// private instance fields.
						mVisibleIndexField = typeof(GridColumn).GetField("visibleIndex", BindingFlags.NonPublic | BindingFlags.Instance);
					}

					// After GroupIndex is set, the stored visible index is written into the field
					// directly, bypassing the VisibleIndex setter used in the earlier pass.
					mVisibleIndexField.SetValue(columnLayout.mColumn, columnLayout.mVisibleIndex);
				}
			}
			finally
			{
				gridView.EndInit();
			}
		}

		/// <summary>
		/// Returns the controller of the HDBaseForm hosting the grid, or null when the grid has no
		/// control, is not on such a form, or the lookup throws; null turns off all format handling
		/// in Restore.
		/// </summary>
		private DecimalPrecisionController GetDecimalPrecisionController(GridViewEx view)
		{
			try
			{
				if (view.GridControl != null)
				{
					HDBaseForm baseForm = view.GridControl.FindForm() as HDBaseForm;

					if (baseForm != null)
					{
						return baseForm.DecimalPrecisionController;
					}
				}
			}
			catch
			{
				// do nothing
			}

			return null;
		}

		/// <summary>
		/// Only releases the column list; no stream or view is held.
		/// </summary>
		public void Dispose()
		{
			mColumnLayouts = null;
		}

		#endregion

		#region ColumnLayout Class

		/// <summary>
		/// One column's layout, built from a live GridColumn or from a stream record; it writes
		/// itself out and applies itself to a view.
		/// </summary>
		private class ColumnLayout
		{
			#region Enums

			/// <summary>
			/// Stored as one byte after the column name; SameAsColumnName avoids writing the
			/// caption twice, and None leaves the caption null on read.
			/// </summary>
			private enum CaptionStorageTypes : byte
			{
				None,
				SameAsColumnName,
				Stored
			}

			/// <summary>
			/// One byte per record; each set bit means one extra field follows, in this order:
			/// fixed style, group index, sort index with order, custom options, filter mode, sort
			/// mode, group interval.
			/// </summary>
			[Flags]
			private enum ColumnFlags : byte
			{
				None = 0x00,
				Fixed = 0x01,
				Grouped = 0x02,
				Sorted = 0x04,
				CustomOptions = 0x08,
				FilterMode = 0x10,
				SortMode = 0x20,
				GroupInterval = 0x40
			}

			/// <summary>
			/// Int32 mask written only when options differ from defaults. Tri-state DefaultBoolean
			/// settings use two bits: AllowGroup True sets CanGrouped (0x4), Default sets
			/// AllowGroupDefault (0x8000), False sets neither. HasAutoFilterCondition and
			/// HasFilterPopupMode each announce an extra Int32 after the mask.
			/// </summary>
			[Flags]
			private enum ColumnOptions
			{
				None = 0x00000,
				CanFiltered = 0x00001,
				CanMoved = 0x00002,
				CanGrouped = 0x00004,
				CanResized = 0x00008,
				CanSorted = 0x00010,
				ReadOnly = 0x00020,
				FixedWidth = 0x00040,
				CanFocused = 0x00080,
				ShowInCustomizationForm = 0x00100,
				NonEditable = 0x00200,
				ShowCaption = 0x00400,
				AllowIncrementalSearch = 0x00800,
				AllowMerge = 0x01000,
				AllowAutoFilter = 0x02000,
				ImmediateUpdateAutoFilter = 0x04000,
				AllowGroupDefault = 0x08000,
				AllowSortDefault = 0x10000,
				AllowMergeDefault = 0x20000,
				HasAutoFilterCondition = 0x40000,
				HasFilterPopupMode = 0x80000,
				WordWrap = 0x100000
			}

			#endregion

			#region Fields

			/// <summary>
			/// Newly constructed option objects serve as the baseline for IsDefault and for the
			/// move and resize bits; they are shared by all instances and never modified.
			/// </summary>
			private static OptionsColumn mDefaultOptionsColumn = new OptionsColumn();
			private static OptionsColumnFilter mDefaultOptionsColumnFilter = new OptionsColumnFilter(null);

			/// <summary>
			/// Set from the live column when captured; for layouts read from a stream only Restore
			/// sets it.
			/// </summary>
			public GridColumn mColumn;
			public string mColumnName;
			private string mCaption;

			/// <summary>
			/// -1 marks no value: hidden, ungrouped or unsorted.
			/// </summary>
			internal int mVisibleIndex = -1;
			internal int mGroupIndex = -1;
			internal int mSortIndex = -1;
			internal ColumnSortOrder mSortOrder;

			private int mWidth;

			private OptionsColumn mOptionsColumn = new OptionsColumn();
			private OptionsColumnFilter mOptionsFilter = new OptionsColumnFilter(null);

			private FixedStyle mFixedStyle;
			/// <summary>
			/// Used only for records without the FilterMode flag; Save always sets that flag.
			/// </summary>
			private ColumnFilterMode mFilterMode = ColumnFilterMode.DisplayText;
			private ColumnSortMode mSortMode;
			private ColumnGroupInterval mGroupInterval;

			/// <summary>
			/// True when the column uses the grid control's multi-line text editor; stored as an
			/// option bit and decides the editor on restore.
			/// </summary>
			private bool mWordWrap;

			#endregion

			#region Constructors

			/// <summary>
			/// The column's view must be a GridViewEx, since the word-wrap test casts to it.
			/// </summary>
			public ColumnLayout(GridColumn column)
			{
				mColumn = column;

				mColumnName = column.FieldName;
				mCaption = column.Caption;

				mVisibleIndex = column.VisibleIndex;
				mGroupIndex = column.GroupIndex;
				mSortIndex = column.SortIndex;
				mSortOrder = column.SortOrder;

				mOptionsColumn.Assign(column.OptionsColumn);
				mOptionsFilter.Assign(column.OptionsFilter);

				mFilterMode = column.FilterMode;
				mSortMode = column.SortMode;
				mGroupInterval = column.GroupInterval;

				mWidth = column.Width;
				mFixedStyle = column.Fixed;

				mWordWrap = column.ColumnEdit == ((GridViewEx) column.View).GridControlEx.MultiLineTextEditor;
			}

			/// <summary>
			/// Reads fields in exactly the order Save writes them; a change on either side, or in
			/// the version handling, must be mirrored on the other, or every later record is
			/// misread.
			/// </summary>
			public ColumnLayout(BinaryReader reader, string version)
			{
				mColumnName = reader.ReadString();

				// Any other byte leaves the caption null, like None.
				CaptionStorageTypes captionStorage = (CaptionStorageTypes) reader.ReadByte();

				if (captionStorage == CaptionStorageTypes.SameAsColumnName)
				{
					mCaption = mColumnName;
				}
				else if (captionStorage == CaptionStorageTypes.Stored)
				{
					mCaption = reader.ReadString();
				}

				mVisibleIndex = reader.ReadInt32();

				mWidth = reader.ReadInt32();

				ColumnFlags columnFlags = (ColumnFlags) reader.ReadByte();

				if ((columnFlags & ColumnFlags.Fixed) > 0)
				{
					mFixedStyle = (FixedStyle) reader.ReadInt32();
				}

				if ((columnFlags & ColumnFlags.Grouped) > 0)
				{
					mGroupIndex = reader.ReadInt32();
				}

				if ((columnFlags & ColumnFlags.Sorted) > 0)
				{
					mSortIndex = reader.ReadInt32();
					mSortOrder = (ColumnSortOrder) reader.ReadInt32();
				}

				// Without the mask, both option objects keep their constructor defaults and word
				// wrap stays false.
				if ((columnFlags & ColumnFlags.CustomOptions) > 0)
				{
					ColumnOptions columnOptions = (ColumnOptions) reader.ReadInt32();

					mOptionsColumn.BeginUpdate();

					// Stored inverted: the NonEditable bit is set only when editing is off.
					mOptionsColumn.AllowEdit = (columnOptions & ColumnOptions.NonEditable) == 0;
					mOptionsColumn.AllowFocus = (columnOptions & ColumnOptions.CanFocused) != 0;

					// The "Can" bit means True, otherwise the "Default" bit means Default, and
					// neither means False.
					if ((columnOptions & ColumnOptions.CanGrouped) > 0)
					{
						mOptionsColumn.AllowGroup = DefaultBoolean.True;
					}
					else if ((columnOptions & ColumnOptions.AllowGroupDefault) > 0)
					{
						mOptionsColumn.AllowGroup = DefaultBoolean.Default;
					}
					else
					{
						mOptionsColumn.AllowGroup = DefaultBoolean.False;
					}

					mOptionsColumn.AllowMove = (columnOptions & ColumnOptions.CanMoved) != 0;
					mOptionsColumn.AllowSize = (columnOptions & ColumnOptions.CanResized) != 0;

					if ((columnOptions & ColumnOptions.CanSorted) > 0)
					{
						mOptionsColumn.AllowSort = DefaultBoolean.True;
					}
					else if ((columnOptions & ColumnOptions.AllowSortDefault) > 0)
					{
						mOptionsColumn.AllowSort = DefaultBoolean.Default;
					}
					else
					{
						mOptionsColumn.AllowSort = DefaultBoolean.False;
					}

					mOptionsColumn.FixedWidth = (columnOptions & ColumnOptions.FixedWidth) != 0;
					mOptionsColumn.ReadOnly = (columnOptions & ColumnOptions.ReadOnly) != 0;
					mOptionsColumn.ShowInCustomizationForm = (columnOptions & ColumnOptions.ShowInCustomizationForm) != 0;

					// Version 1 records leave these options at their constructor defaults.
					if (version != GridLayoutVersion1Prefix)
					{
						mOptionsColumn.ShowCaption = (columnOptions & ColumnOptions.ShowCaption) != 0;
						mOptionsColumn.AllowIncrementalSearch = (columnOptions & ColumnOptions.AllowIncrementalSearch) != 0;

						if ((columnOptions & ColumnOptions.AllowMerge) > 0)
						{
							mOptionsColumn.AllowMerge = DefaultBoolean.True;
						}
						else if ((columnOptions & ColumnOptions.AllowMergeDefault) > 0)
						{
							mOptionsColumn.AllowMerge = DefaultBoolean.Default;
						}
						else
						{
							mOptionsColumn.AllowMerge = DefaultBoolean.False;
						}
					}

					mOptionsColumn.EndUpdate();

					mOptionsFilter.BeginUpdate();

					mOptionsFilter.AllowFilter = (columnOptions & ColumnOptions.CanFiltered) != 0;

					// Version 1 records have no extra Int32 values after the mask, so the
					// condition and popup mode are read only for other versions.
					if (version != GridLayoutVersion1Prefix)
					{
						mOptionsFilter.AllowAutoFilter = (columnOptions & ColumnOptions.AllowAutoFilter) != 0;
						mOptionsFilter.ImmediateUpdateAutoFilter = (columnOptions & ColumnOptions.ImmediateUpdateAutoFilter) != 0;

						if ((columnOptions & ColumnOptions.HasAutoFilterCondition) > 0)
						{
							mOptionsFilter.AutoFilterCondition = (AutoFilterCondition) reader.ReadInt32();
						}

						if ((columnOptions & ColumnOptions.HasFilterPopupMode) > 0)
						{
							mOptionsFilter.FilterPopupMode = (FilterPopupMode) reader.ReadInt32();
						}
					}

					mOptionsFilter.EndUpdate();

					mWordWrap = (columnOptions & ColumnOptions.WordWrap) != 0;
				}

				if ((columnFlags & ColumnFlags.FilterMode) > 0)
				{
					mFilterMode = (ColumnFilterMode) reader.ReadInt32();
				}

				if ((columnFlags & ColumnFlags.SortMode) > 0)
				{
					mSortMode = (ColumnSortMode) reader.ReadInt32();
				}

				if ((columnFlags & ColumnFlags.GroupInterval) > 0)
				{
					mGroupInterval = (ColumnGroupInterval) reader.ReadInt32();
				}
			}

			#endregion

			#region IComparable<ColumnLayout> Members

			/// <summary>
			/// The bool comparison is negated so left-fixed columns come first: x left-fixed and y
			/// not gives true.CompareTo(false) = 1, negated to -1. Ties fall to visible index,
			/// where hidden columns at -1 precede index 0, then to a culture-sensitive name
			/// comparison.
			/// </summary>
			public class VisibleIndexComparer : IComparer<ColumnLayout>
			{
				public int Compare(ColumnLayout x, ColumnLayout y)
				{
					int nResult = -(x.mFixedStyle == FixedStyle.Left).CompareTo(y.mFixedStyle == FixedStyle.Left);

					if (nResult == 0)
					{
						nResult = x.mVisibleIndex.CompareTo(y.mVisibleIndex);
					}

					if (nResult == 0)
					{
						nResult = x.mColumnName.CompareTo(y.mColumnName);
					}

					return nResult;
				}
			}

			/// <summary>
			/// Used only on layouts with a group index above -1; ascending index, ties by name.
			/// </summary>
			public class GroupIndexComparer : IComparer<ColumnLayout>
			{
				public int Compare(ColumnLayout x, ColumnLayout y)
				{
					int nResult = x.mGroupIndex.CompareTo(y.mGroupIndex);

					if (nResult == 0)
					{
						nResult = x.mColumnName.CompareTo(y.mColumnName);
					}

					return nResult;
				}
			}

			/// <summary>
			/// Used only on sorted layouts; ascending sort index, ties by name.
			/// </summary>
			public class SortIndexComparer : IComparer<ColumnLayout>
			{
				public int Compare(ColumnLayout x, ColumnLayout y)
				{
					int nResult = x.mSortIndex.CompareTo(y.mSortIndex);

					if (nResult == 0)
					{
						nResult = x.mColumnName.CompareTo(y.mColumnName);
					}

					return nResult;
				}
			}

			#endregion

			#region Methods

			/// <summary>
			/// Writes name, caption byte and optional caption, visible index, width, flag byte,
			/// then the optional fields in flag-bit order; this order must match the reading
			/// constructor.
			/// </summary>
			public void Save(BinaryWriter writer)
			{
				writer.Write(mColumnName);

				if (mCaption == null)
				{
					writer.Write((byte) CaptionStorageTypes.None);
				}
				else if (mCaption == mColumnName)
				{
					writer.Write((byte) CaptionStorageTypes.SameAsColumnName);
				}
				else
				{
					writer.Write((byte) CaptionStorageTypes.Stored);
					writer.Write(mCaption);
				}

				writer.Write(mVisibleIndex);

				writer.Write(mWidth);

				ColumnFlags columnFlags = ColumnFlags.None;

				if (mFixedStyle != FixedStyle.None)
				{
					columnFlags |= ColumnFlags.Fixed;
				}

				if (mGroupIndex > -1)
				{
					columnFlags |= ColumnFlags.Grouped;
				}

				// The flag depends on the sort order only, so a column with an order writes its
				// sort index even when that index is -1.
				if (mSortOrder != ColumnSortOrder.None)
				{
					columnFlags |= ColumnFlags.Sorted;
				}

				// Always set, so every record written here carries the filter mode.
				columnFlags |= ColumnFlags.FilterMode;

				if (mSortMode != ColumnSortMode.Default)
				{
					columnFlags |= ColumnFlags.SortMode;
				}

				if (mGroupInterval != ColumnGroupInterval.Default)
				{
					columnFlags |= ColumnFlags.GroupInterval;
				}

				// When every option matches a fresh options object and word wrap is off, the whole
				// mask is skipped.
				if (!IsDefault())
				{
					columnFlags |= ColumnFlags.CustomOptions;
				}

				writer.Write((byte) columnFlags);

				if (mFixedStyle != FixedStyle.None)
				{
					writer.Write((int) mFixedStyle);
				}

				if (mGroupIndex > -1)
				{
					writer.Write(mGroupIndex);
				}

				if (mSortOrder != ColumnSortOrder.None)
				{
					writer.Write(mSortIndex);
					writer.Write((int) mSortOrder);
				}

				if (((byte)columnFlags & (byte)ColumnFlags.CustomOptions) > 0)
				{
					ColumnOptions columnOptions = GetColumnOptionFlags();
					writer.Write((int)columnOptions);

					// These values follow the mask directly, matching the version 2 read order.
					if ((columnOptions & ColumnOptions.HasAutoFilterCondition) > 0)
					{
						writer.Write((int)mOptionsFilter.AutoFilterCondition);
					}

					if ((columnOptions & ColumnOptions.HasFilterPopupMode) > 0)
					{
						writer.Write((int)mOptionsFilter.FilterPopupMode);
					}
				}

				if (((byte) columnFlags & (byte) ColumnFlags.FilterMode)  > 0)
				{
					writer.Write((int)mFilterMode);
				}

				if (((byte)columnFlags & (byte)ColumnFlags.SortMode)  > 0)
				{
					writer.Write((int)mSortMode);
				}

				if (((byte)columnFlags & (byte)ColumnFlags.GroupInterval) > 0)
				{
					writer.Write((int)mGroupInterval);
				}
			}

			/// <summary>
			/// Stores the resulting column in mColumn. The editor argument matters only when no
			/// column with this field name exists and one has to be created.
			/// </summary>
			public void Restore(GridViewEx view, RepositoryItem editor)
			{
			    do
			    {
			        mColumn = view.Columns.ColumnByFieldName(mColumnName);

			        // Word wrap overrides any editor passed in.
			        if (mWordWrap)
			        {
			            editor = view.GridControlEx.MultiLineTextEditor;
			        }

			        if (mColumn == null)
			        {
			            if (editor == null)
			            {
			                // Fallback when the old column had no editor of its own or there was
			                // no old column.
			                editor = view.GridControlEx.TextEditor;
			            }

			            mColumn = view.GridControlEx.AddColumn(view, mColumnName, mCaption, editor);
			        }

			        // Each property is assigned only when it differs.
			        if (mColumn.Fixed != mFixedStyle)
			        {
			            mColumn.Fixed = mFixedStyle;
			        }

			        if (mColumn.VisibleIndex != mVisibleIndex)
			        {
			            mColumn.VisibleIndex = mVisibleIndex;
			        }

			        if (mColumn.Width != mWidth)
			        {
			            mColumn.Width = mWidth;
			        }

			        if (view.DataSource as IBusinessObjectDataSource == null) //  Для BusinessObject устанавливать свойства - наличие значка фильтра и т.д. ,не разрешается
			        {
			            // Forced to Excel before the assignment, replacing the popup mode read
			            // from the record.
			            mOptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
			            mColumn.OptionsColumn.Assign(mOptionsColumn);
			            mColumn.OptionsFilter.Assign(mOptionsFilter);
			        }

			        // Sort mode and group interval are applied for every data source type.
			        mColumn.SortMode = mSortMode;

			        mColumn.GroupInterval = mGroupInterval;
			    } while (false);
			}

		    /// <summary>
		    /// True only when word wrap is off and every compared column and filter option equals
		    /// that of a freshly constructed options object.
		    /// </summary>
		    private bool IsDefault()
			{
				return !mWordWrap &&
					mOptionsColumn.AllowEdit == mDefaultOptionsColumn.AllowEdit &&
					mOptionsColumn.AllowFocus == mDefaultOptionsColumn.AllowFocus &&
					mOptionsColumn.AllowGroup == mDefaultOptionsColumn.AllowGroup &&
					mOptionsColumn.AllowIncrementalSearch == mDefaultOptionsColumn.AllowIncrementalSearch &&
					mOptionsColumn.AllowMerge == mDefaultOptionsColumn.AllowMerge &&
					mOptionsColumn.AllowMove == mDefaultOptionsColumn.AllowMove &&
					mOptionsColumn.AllowSize == mDefaultOptionsColumn.AllowSize &&
					mOptionsColumn.AllowSort == mDefaultOptionsColumn.AllowSort &&
					mOptionsColumn.FixedWidth == mDefaultOptionsColumn.FixedWidth &&
					mOptionsColumn.ReadOnly == mDefaultOptionsColumn.ReadOnly &&
					mOptionsColumn.ShowCaption == mDefaultOptionsColumn.ShowCaption &&
					mOptionsColumn.ShowInCustomizationForm == mDefaultOptionsColumn.ShowInCustomizationForm &&
					mOptionsFilter.AllowAutoFilter == mDefaultOptionsColumnFilter.AllowAutoFilter &&
					mOptionsFilter.AllowFilter == mDefaultOptionsColumnFilter.AllowFilter &&
					mOptionsFilter.AutoFilterCondition == mDefaultOptionsColumnFilter.AutoFilterCondition &&
					mOptionsFilter.FilterPopupMode == mDefaultOptionsColumnFilter.FilterPopupMode &&
					mOptionsFilter.ImmediateUpdateAutoFilter == mDefaultOptionsColumnFilter.ImmediateUpdateAutoFilter;
			}

			/// <summary>
			/// Starts from None, so only branches that set a bit change the result. Example:
			/// AllowEdit false, AllowGroup Default and ShowCaption true contribute 0x00200 |
			/// 0x08000 | 0x00400 = 0x08600, plus bits from the other options.
			/// </summary>
			private ColumnOptions GetColumnOptionFlags()
			{
				ColumnOptions columnOptions = ColumnOptions.None;

				if (mOptionsColumn.AllowEdit)
				{
					columnOptions &= ~ColumnOptions.NonEditable;
				}
				else
				{
					columnOptions |= ColumnOptions.NonEditable;
				}

				if (mOptionsColumn.AllowFocus)
				{
					columnOptions |= ColumnOptions.CanFocused;
				}
				else
				{
					columnOptions &= ~ColumnOptions.CanFocused;
				}

				if (mOptionsColumn.AllowGroup == DefaultBoolean.True)
				{
					columnOptions |= ColumnOptions.CanGrouped;
					columnOptions &= ~ColumnOptions.AllowGroupDefault;
				}
				else if (mOptionsColumn.AllowGroup == DefaultBoolean.Default)
				{
					columnOptions &= ~ColumnOptions.CanGrouped;
					columnOptions |= ColumnOptions.AllowGroupDefault;
				}
				else
				{
					columnOptions &= ~ColumnOptions.CanGrouped;
					columnOptions &= ~ColumnOptions.AllowGroupDefault;
				}

				if (mOptionsColumn.AllowIncrementalSearch)
				{
					columnOptions |= ColumnOptions.AllowIncrementalSearch;
				}
				else
				{
					columnOptions &= ~ColumnOptions.AllowIncrementalSearch;
				}

				if (mOptionsColumn.AllowMerge == DefaultBoolean.True)
				{
					columnOptions |= ColumnOptions.AllowMerge;
					columnOptions &= ~ColumnOptions.AllowMergeDefault;
				}
				else if (mOptionsColumn.AllowMerge == DefaultBoolean.Default)
				{
					columnOptions &= ~ColumnOptions.AllowMerge;
					columnOptions |= ColumnOptions.AllowMergeDefault;
				}
				else
				{
					columnOptions &= ~ColumnOptions.AllowMerge;
					columnOptions &= ~ColumnOptions.AllowMergeDefault;
				}

				if (mOptionsColumn.AllowMove == mDefaultOptionsColumn.AllowMove)
				{
					columnOptions |= ColumnOptions.CanMoved;
				}
				else
				{
					columnOptions &= ~ColumnOptions.CanMoved;
				}

				if (mOptionsColumn.AllowSize == mDefaultOptionsColumn.AllowSize)
				{
					columnOptions |= ColumnOptions.CanResized;
				}
				else
				{
					columnOptions &= ~ColumnOptions.CanResized;
				}

				if (mOptionsColumn.AllowSort == DefaultBoolean.True)
				{
					columnOptions |= ColumnOptions.CanSorted;
					columnOptions &= ~ColumnOptions.AllowSortDefault;
				}
				else if (mOptionsColumn.AllowSort == DefaultBoolean.Default)
				{
					columnOptions &= ~ColumnOptions.CanSorted;
					columnOptions |= ColumnOptions.AllowSortDefault;
				}
				else
				{
					columnOptions &= ~ColumnOptions.CanSorted;
					columnOptions &= ~ColumnOptions.AllowSortDefault;
				}

				if (mOptionsColumn.FixedWidth)
				{
					columnOptions |= ColumnOptions.FixedWidth;
				}
				else
				{
					columnOptions &= ~ColumnOptions.FixedWidth;
				}

				if (mOptionsColumn.ReadOnly)
				{
					columnOptions |= ColumnOptions.ReadOnly;
				}
				else
				{
					columnOptions &= ~ColumnOptions.ReadOnly;
				}

				if (mOptionsColumn.ShowCaption)
				{
					columnOptions |= ColumnOptions.ShowCaption;
				}
				else
				{
					columnOptions &= ~ColumnOptions.ShowCaption;
				}

				if (mOptionsColumn.ShowInCustomizationForm)
				{
					columnOptions |= ColumnOptions.ShowInCustomizationForm;
				}
				else
				{
					columnOptions &= ~ColumnOptions.ShowInCustomizationForm;
				}

				if (mOptionsFilter.AllowAutoFilter)
				{
					columnOptions |= ColumnOptions.AllowAutoFilter;
				}
				else
				{
					columnOptions &= ~ColumnOptions.AllowAutoFilter;
				}

				if (mOptionsFilter.AllowFilter)
				{
					columnOptions |= ColumnOptions.CanFiltered;
				}
				else
				{
					columnOptions &= ~ColumnOptions.CanFiltered;
				}

				if (mOptionsFilter.ImmediateUpdateAutoFilter)
				{
					columnOptions |= ColumnOptions.ImmediateUpdateAutoFilter;
				}
				else
				{
					columnOptions &= ~ColumnOptions.ImmediateUpdateAutoFilter;
				}

				// A non-default condition or popup mode gets a bit so Save knows to write its
				// value after the mask.
				if (mOptionsFilter.AutoFilterCondition != AutoFilterCondition.Default)
				{
					columnOptions |= ColumnOptions.HasAutoFilterCondition;
				}
				else
				{
					columnOptions &= ~ColumnOptions.HasAutoFilterCondition;
				}

				if (mOptionsFilter.FilterPopupMode != FilterPopupMode.Default)
				{
					columnOptions |= ColumnOptions.HasFilterPopupMode;
				}
				else
				{
					columnOptions &= ~ColumnOptions.HasFilterPopupMode;
				}

				if (mWordWrap)
				{
					columnOptions |= ColumnOptions.WordWrap;
				}
				else
				{
					columnOptions &= ~ColumnOptions.WordWrap;
				}

				return columnOptions;
			}

			#endregion
		}

		#endregion
	}
}
