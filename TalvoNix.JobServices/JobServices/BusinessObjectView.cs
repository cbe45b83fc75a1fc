using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.NetworkServices.Common;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// A list of one factory's objects in a job for grids to bind to: the objects that pass the
	/// raw filter, the row filter, the default filter and the FilterFit handlers, in the sort order.
	/// It follows the factory's changes and is built anew after each batch of them. Its objects may
	/// have details: the objects of other factories that refer to them.
	/// </summary>
	public class BusinessObjectView : IList, IBindingList, ITypedList, IBusinessObjectDataSource, IHDObjectView, IDisposable, DevExpress.Data.IRelationList
	{
		public delegate void BeforeBusinessObjectViewUpdatedEventHandler(IHDObjectView view);

		private readonly Job mJob;
		private readonly BusinessObjectFactory mFactory;
		private readonly bool mIsInternalUseOnly;
		private readonly BusinessObjectFactory.BusinessObjectsChangedEventHandler mChangedHandler;
		private List<BusinessObject> mItems = new List<BusinessObject>();
		private Filter mRowFilter;
		private Filter mRawFilter;
		private string mDefaultFilterColumnName;
		private object mDefaultFilterColumnValue;
		private string mSort;
		private bool mIsDisposed;
		private bool mIsResetPending;

		public event ListChangedEventHandler ListChanged;
		public event EventHandler<FilterFitEventArgs> FilterFit;
		public event BeforeBusinessObjectViewUpdatedEventHandler BeforeBusinessObjectViewUpdated;
		/// <summary>Raised once the list was built anew after the factory's changes.</summary>
		public event BeforeBusinessObjectViewUpdatedEventHandler BusinessObjectViewUpdated;
		public event EventHandler FilterChanged;

		public BusinessObjectView(Job job, BusinessObjectFactory factory, bool isInternalUseOnly)
		{
			mJob = job;
			mFactory = factory;
			mIsInternalUseOnly = isInternalUseOnly;
			mChangedHandler = HandleBusinessObjectsChanged;
			mFactory.AddBusinessObjectsChangedEventHandler(job, mChangedHandler);
			IsAlive = true;
			ResetItems();
		}

		public Job Job
		{
			get { return mJob; }
		}

		public BusinessObjectFactory Factory
		{
			get { return mFactory; }
		}

		/// <summary>Whether the list is built anew whenever the way it is shown changes.</summary>
		public bool AlwaysResetWhenViewModeChanges { get; set; }

		public bool IsAlive { get; set; }

		/// <summary>The factory's changes reach the view's listeners once the request that made them has finished.</summary>
		private void HandleBusinessObjectsChanged(BusinessObjectsChangedEventArgs e)
		{
			if (mIsDisposed || mIsResetPending)
			{
				return;
			}
			mIsResetPending = true;
			BusinessObjectRequestProcessor.InvokeAfterRequest(ResetAfterChanges);
		}

		private void ResetAfterChanges()
		{
			mIsResetPending = false;
			if (mIsDisposed)
			{
				return;
			}
			BeforeBusinessObjectViewUpdatedEventHandler before = BeforeBusinessObjectViewUpdated;
			if (before != null)
			{
				before(this);
			}
			ResetItems();
			BeforeBusinessObjectViewUpdatedEventHandler updated = BusinessObjectViewUpdated;
			if (updated != null)
			{
				updated(this);
			}
		}

		/// <summary>Builds the list of shown objects anew and tells the listeners.</summary>
		public void ResetItems()
		{
			List<BusinessObject> items = new List<BusinessObject>();
			foreach (BusinessObject businessObject in mFactory.GetBusinessObjects(mJob))
			{
				bool fit = (mRawFilter == null || mRawFilter.Evaluate(businessObject))
					&& (mRowFilter == null || mRowFilter.Evaluate(businessObject))
					&& (mDefaultFilterColumnName == null || Equals(businessObject.GetFilterableColumnValue(mDefaultFilterColumnName), mDefaultFilterColumnValue));
				EventHandler<FilterFitEventArgs> filterFit = FilterFit;
				if (filterFit != null)
				{
					FilterFitEventArgs args = new FilterFitEventArgs(businessObject, fit);
					filterFit(this, args);
					fit = args.IsFilterFit;
				}
				if (fit)
				{
					items.Add(businessObject);
				}
			}
			SortItems(items);
			mItems = items;
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		private void SortItems(List<BusinessObject> items)
		{
			BusinessObjectListComparer comparer = new BusinessObjectListComparer(mFactory, mSort);
			if (comparer.Count == 0)
			{
				return;
			}
			// A stable sort keeps equal objects in the factory's order.
			List<BusinessObject> sorted = items.Select((item, index) => new { item, index }).OrderBy(p => p.item, comparer).ThenBy(p => p.index).Select(p => p.item).ToList();
			items.Clear();
			items.AddRange(sorted);
		}

		private void OnListChanged(ListChangedEventArgs e)
		{
			ListChangedEventHandler handler = ListChanged;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private void OnFilterChanged()
		{
			EventHandler handler = FilterChanged;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		#region Filters and sort

		public Filter RowFilter
		{
			get { return mRowFilter; }
			set
			{
				mRowFilter = value;
				OnFilterChanged();
				ResetItems();
			}
		}

		public Filter RawFilter
		{
			get { return mRawFilter; }
		}

		/// <summary>Sets the filter applied before the row filter; gives back whether it changed.</summary>
		public bool SetRawFilter(Filter filter)
		{
			if (Filter.SameFilter(mRawFilter, filter))
			{
				return false;
			}
			mRawFilter = filter;
			OnFilterChanged();
			ResetItems();
			return true;
		}

		public string DefaultFilterColumnName
		{
			get { return mDefaultFilterColumnName; }
		}

		public object DefaultFilterColumnValue
		{
			get { return mDefaultFilterColumnValue; }
		}

		/// <summary>Shows only the objects whose column has the value (no column shows all); gives back whether it changed.</summary>
		public bool SetDefaultFilter(string filterColumnName, object filterColumnValue)
		{
			if (filterColumnName == mDefaultFilterColumnName && Equals(filterColumnValue, mDefaultFilterColumnValue))
			{
				return false;
			}
			mDefaultFilterColumnName = filterColumnName;
			mDefaultFilterColumnValue = filterColumnValue is BusinessObject ? ((BusinessObject)filterColumnValue).UID : filterColumnValue;
			ResetItems();
			return true;
		}

		/// <summary>The sort, as column names each followed by ASC or DESC, separated by commas.</summary>
		public string Sort
		{
			get { return mSort; }
			set
			{
				mSort = value;
				ResetItems();
			}
		}

		/// <summary>Removes the conditions on the column from the filter and the filters within it.</summary>
		public static void RemoveConditionsForColumn(Filter filter, string columnName)
		{
			if (filter == null)
			{
				return;
			}
			for (int i = filter.Conditions.Count - 1; i >= 0; i--)
			{
				Filter inner = filter.Conditions[i] as Filter;
				Condition condition = filter.Conditions[i] as Condition;
				if (inner != null)
				{
					RemoveConditionsForColumn(inner, columnName);
					if (inner.Conditions.Count == 0)
					{
						filter.Conditions.RemoveAt(i);
					}
				}
				else if (condition != null && condition.FieldName == columnName)
				{
					filter.Conditions.RemoveAt(i);
				}
			}
		}

		/// <summary>The distinct values the column has among the shown objects.</summary>
		public object[] GetFilterableColumnValues(string columnName)
		{
			return mItems.Select(b => b.GetFilterableColumnValue(columnName)).Where(v => v != null && !(v is DBNull)).Distinct().ToArray();
		}

		#endregion

		#region Rows and columns

		public PropertyDescriptorCollection GetColumns()
		{
			return mFactory.PropertyDescriptors;
		}

		public object GetRow(int rowIndex)
		{
			return rowIndex >= 0 && rowIndex < mItems.Count ? mItems[rowIndex] : null;
		}

		public object GetRowValue(int rowIndex, int columnIndex)
		{
			BusinessObject businessObject = (BusinessObject)GetRow(rowIndex);
			return businessObject == null ? null : GetRowValue(businessObject, GetColumns()[columnIndex].Name, rowIndex);
		}

		/// <summary>The value the column shows for the object.</summary>
		public object GetRowValue(BusinessObject businessObject, string columnName, int rowIndex)
		{
			object value = businessObject.GetDisplayColumnValue(columnName);
			return value is Quantity ? ((Quantity)value).DisplayValue : value;
		}

		/// <summary>Changes the object's column as the user typed it; the request that undoes it goes to the controller.</summary>
		public void SetRowValue(int rowIndex, int columnIndex, object newValue)
		{
			BusinessObject businessObject = (BusinessObject)GetRow(rowIndex);
			if (businessObject == null)
			{
				return;
			}
			bool processed;
			IRequest undo = mFactory.ProcessDataColumnEvent(businessObject, GetColumns()[columnIndex].Name, newValue, InputSource.GuiList, out processed);
			if (Controller != null)
			{
				Controller.HandleUndoRequest(undo);
			}
		}

		/// <summary>The controller of the grid showing the view, which keeps the undo history of the changes made in it.</summary>
		public Controller Controller { get; set; }

		public object NewObject
		{
			get { return null; }
		}

		public string TableName
		{
			get { return mFactory.TableName; }
		}

		public bool CanCustomizeCaption(string columnName, out string errorMessage)
		{
			errorMessage = null;
			return !mIsInternalUseOnly && mFactory.GetColumnInfo(columnName) != null;
		}

		public void ReloadCaptions(string specificColumnName)
		{
			OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorChanged, -1));
		}

		public IBusinessObjectDataSource CloneTo(bool isLookup, string sort)
		{
			return CloneTo(isLookup, sort, true);
		}

		public IBusinessObjectDataSource CloneTo(bool isLookup, string sort, bool resetItems)
		{
			BusinessObjectView clone = new BusinessObjectView(mJob, mFactory, isLookup || mIsInternalUseOnly);
			clone.mRawFilter = mRawFilter;
			clone.mRowFilter = mRowFilter;
			clone.mDefaultFilterColumnName = mDefaultFilterColumnName;
			clone.mDefaultFilterColumnValue = mDefaultFilterColumnValue;
			clone.mSort = sort;
			if (resetItems)
			{
				clone.ResetItems();
			}
			return clone;
		}

		public void UpdateOther(IBusinessObjectDataSource other)
		{
			other.SetRawFilter(mRawFilter);
			other.RowFilter = mRowFilter;
			other.SetDefaultFilter(mDefaultFilterColumnName, mDefaultFilterColumnValue);
		}

		#endregion

		#region IList, IBindingList, ITypedList

		public object this[int index]
		{
			get { return mItems[index]; }
			set { throw new NotSupportedException(); }
		}

		public int Count
		{
			get { return mItems.Count; }
		}

		public bool IsReadOnly
		{
			get { return true; }
		}

		public bool IsFixedSize
		{
			get { return true; }
		}

		public object SyncRoot
		{
			get { return this; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public bool Contains(object value)
		{
			return value is BusinessObject && mItems.Contains((BusinessObject)value);
		}

		public int IndexOf(object value)
		{
			return value is BusinessObject ? mItems.IndexOf((BusinessObject)value) : -1;
		}

		public void CopyTo(Array array, int index)
		{
			((ICollection)mItems).CopyTo(array, index);
		}

		public IEnumerator GetEnumerator()
		{
			return mItems.GetEnumerator();
		}

		public int Add(object value)
		{
			throw new NotSupportedException();
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		public void Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		public void Remove(object value)
		{
			throw new NotSupportedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		/// <summary>A grid offers its new item row; the grid's controller makes the object when the row is started (InitNewRow).</summary>
		public bool AllowNew
		{
			get { return true; }
		}

		public bool AllowEdit
		{
			get { return true; }
		}

		public bool AllowRemove
		{
			get { return false; }
		}

		public bool SupportsChangeNotification
		{
			get { return true; }
		}

		public bool SupportsSearching
		{
			get { return false; }
		}

		public bool SupportsSorting
		{
			get { return true; }
		}

		public bool IsSorted
		{
			get { return !string.IsNullOrEmpty(mSort); }
		}

		public PropertyDescriptor SortProperty
		{
			get { return IsSorted ? GetColumns()[mSort.Split(',')[0].Trim().Split(' ')[0]] : null; }
		}

		public ListSortDirection SortDirection
		{
			get { return IsSorted && mSort.Split(',')[0].Trim().EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) ? ListSortDirection.Descending : ListSortDirection.Ascending; }
		}

		/// <summary>Adds nothing: the object of a new row is made by the controller, and the view lists it with the factory's objects.</summary>
		public object AddNew()
		{
			return null;
		}

		public void AddIndex(PropertyDescriptor property)
		{
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			Sort = property.Name + (direction == ListSortDirection.Descending ? " DESC" : " ASC");
		}

		public int Find(PropertyDescriptor property, object key)
		{
			return mItems.FindIndex(b => Equals(property.GetValue(b), key));
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
		}

		public void RemoveSort()
		{
			Sort = null;
		}

		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			return GetColumns();
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			return mFactory.TableName;
		}

		#endregion

		#region Details

		private readonly List<KeyValuePair<BusinessObjectFactory, string>> mDetails = new List<KeyValuePair<BusinessObjectFactory, string>>();
		private BusinessObjectView[] mDetailViews = new BusinessObjectView[0];

		/// <summary>Gives each object, as its details, the objects of the factories whose column refers to it (their main relation first).</summary>
		public void SetDetails(IEnumerable<BusinessObjectFactory> detailFactories)
		{
			string factoryName = mFactory.GetType().FullName;
			foreach (BusinessObjectFactory factory in detailFactories)
			{
				ColumnInfo column = factory.ColumnInfos.Where(c => c.FactoryName == factoryName && c.mDotNetType == typeof(Guid))
					.OrderByDescending(c => c.Attribute.IsMainRelation).FirstOrDefault();
				if (column != null)
				{
					mDetails.Add(new KeyValuePair<BusinessObjectFactory, string>(factory, column.mColumnName));
				}
			}
			mDetailViews = new BusinessObjectView[mDetails.Count];
		}

		public int RelationCount
		{
			get { return mDetails.Count; }
		}

		public string GetRelationName(int index, int relationIndex)
		{
			return mDetails[relationIndex].Key.TableName;
		}

		public bool IsMasterRowEmpty(int index, int relationIndex)
		{
			return index < 0 || index >= mItems.Count
				|| mDetails[relationIndex].Key.GetBusinessObjects(mJob, mDetails[relationIndex].Value, mItems[index].UID).Count == 0;
		}

		/// <summary>The details of the object at the index, as a view (one a relation, shown for one object at a time).</summary>
		public IList GetDetailList(int index, int relationIndex)
		{
			if (index < 0 || index >= mItems.Count)
			{
				return null;
			}
			if (mDetailViews[relationIndex] == null)
			{
				mDetailViews[relationIndex] = new BusinessObjectView(mJob, mDetails[relationIndex].Key, mIsInternalUseOnly);
			}
			mDetailViews[relationIndex].SetDefaultFilter(mDetails[relationIndex].Value, mItems[index].UID);
			return mDetailViews[relationIndex];
		}

		#endregion

		public void Dispose()
		{
			if (mIsDisposed)
			{
				return;
			}
			mIsDisposed = true;
			foreach (BusinessObjectView detailView in mDetailViews.Where(v => v != null))
			{
				detailView.Dispose();
			}
			IsAlive = false;
			mFactory.RemoveBusinessObjectsChangedEventHandler(mJob, mChangedHandler);
			mItems = new List<BusinessObject>();
		}
	}
}
