/*
 * Provides a base for bindable business-object data sources. It implements IList, IBindingList,
 * ITypedList and IBusinessObjectDataSource with virtual members that either throw
 * NotSupportedException or return fixed defaults, so a subclass overrides only what it supports.
 * Index reads go through GetRow, and change notifications go through OnListChanged, which fires
 * ListChanged only while IsAlive is true. The capability flags report no sorting, searching,
 * change notification or new-item support, but they allow edits and removals.
 */
using TalvoNix.DataAccess;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TalvoNix.QuoteServices
{
    #region Public Interface
    public abstract class BaseDataSource : IList, IBindingList, ITypedList, IBusinessObjectDataSource
    {
        #region Protected Data Members
        /// <summary>
        /// Starts true, so a new source raises ListChanged until something sets IsAlive to false.
        /// It is read and written only through the IsAlive property here.
        /// </summary>
        protected bool mIsAlive = true;
        #endregion

        #region Public Events
        /// <summary>
        /// Declared virtual so subclasses may override the add and remove accessors. In this class
        /// it is raised only from OnListChanged.
        /// </summary>
        public virtual event ListChangedEventHandler ListChanged;
        #endregion

        #region Protected Methods
        /// <summary>
        /// Passes the caller's sender through unchanged instead of substituting this, so the event
        /// can be reported as coming from another object.
        /// </summary>
        protected void OnListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                // The null check skips raising when no handler is attached. IsAlive is read
                // through the virtual property, so a subclass overriding IsAlive also controls
                // whether notifications go out.
                if (ListChanged != null && this.IsAlive)
                {
                    ListChanged(sender, e);
                }
            }
            catch (IndexOutOfRangeException)
            {
            }
        }
        #endregion

        #region IList Members
        public virtual bool IsReadOnly
        {
            get { return false; }
        }
        public virtual object this[int index]
        {
            // Reads delegate to GetRow, so overriding GetRow alone makes indexed access work. With
            // the base GetRow, any read throws NotSupportedException.
            get { return this.GetRow(index); }
            // Assignment through the indexer is rejected for every index. Row changes go through
            // SetRowValue instead.
            set { throw new NotSupportedException(); }
        }
        public virtual void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }
        public virtual void Insert(int index, object value)
        {
            throw new NotSupportedException();
        }
        public virtual void Remove(object value)
        {
            throw new NotSupportedException();
        }
        public virtual bool Contains(object value)
        {
            throw new NotSupportedException();
        }
        public virtual void Clear()
        {
            throw new NotSupportedException();
        }
        public virtual int IndexOf(object value)
        {
            throw new NotSupportedException();
        }
        public virtual int Add(object value)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region  ICollection Members
        public virtual bool IsFixedSize
        {
            get { return false; }
        }

        public virtual bool IsSynchronized
        {
            get { return false; }
        }
        public virtual int Count
        {
            get { throw new NotSupportedException(); }
        }
        public virtual void CopyTo(Array array, int index)
        {
        }
        public virtual object SyncRoot
        {
            get { return null; }
        }
        #endregion

        #region IEnumerable Members
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return null;
        }
        #endregion

        #region IBindingList Members
        public virtual void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        public virtual bool AllowNew
        {
            get { return false; }
        }

        public virtual void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        public virtual PropertyDescriptor SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        public virtual int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        public virtual bool SupportsSorting
        {
            get { return false; }
        }

        public virtual bool IsSorted
        {
            get { throw new NotSupportedException(); }
        }

        public virtual bool AllowRemove
        {
            get { return true; }
        }

        public virtual bool SupportsSearching
        {
            get { return false; }
        }

        public virtual ListSortDirection SortDirection
        {
            get { throw new NotSupportedException(); }
        }

        public virtual bool SupportsChangeNotification
        {
            get { return false; }
        }

        public virtual void RemoveSort()
        {
            throw new NotSupportedException();
        }

        public virtual object AddNew()
        {
            return null;
        }

        public virtual bool AllowEdit
        {
            get { return true; }
        }

        public virtual void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IBusinessObjectDataSource Members
        /// <summary>
        /// Does nothing in the base class, unlike most members here, so a write to a source that
        /// does not override it has no effect and raises no error.
        /// </summary>
        public virtual void SetRowValue(int rowIndex, int columnIndex, object newValue)
        {
        }
        /// <summary>
        /// The indexer depends on this method. A subclass that supplies rows should override it
        /// first.
        /// </summary>
        public virtual object GetRow(int rowIndex)
        {
            throw new NotSupportedException();
        }
        public virtual object GetRowValue(int rowIndex, int columnIndex)
        {
            throw new NotSupportedException();
        }
        public virtual PropertyDescriptorCollection GetColumns()
        {
            throw new NotSupportedException();
        }

        public virtual object NewObject
        {
            get { return null; }
        }

        /// <summary>
        /// Defaults to the runtime type's simple name. For example, a subclass named QuoteSource
        /// reports "QuoteSource" without overriding this property.
        /// </summary>
        public virtual string TableName
        {
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// Assigns null to the out parameter, as C# requires on every return path, and returns
        /// false. By default, no column caption can be customized.
        /// </summary>
        public virtual bool CanCustomizeCaption(string columnName, out string errorMessage)
        {
            errorMessage = null;
            return false;
        }

        public virtual void ReloadCaptions(string specificColumnName)
        {
        }

        public virtual void ResetItems()
        {
            throw new NotSupportedException();
        }

        public virtual Filter RowFilter
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public virtual Filter RawFilter
        {
            get { throw new NotSupportedException(); }
        }

        public virtual string DefaultFilterColumnName
        {
            get { throw new NotSupportedException(); }
        }

        public virtual object DefaultFilterColumnValue
        {
            get { throw new NotSupportedException(); }
        }

        public virtual bool SetDefaultFilter(string filterColumnName, object filterColumnValue)
        {
            throw new NotSupportedException();
        }

        public virtual bool SetRawFilter(Filter filter)
        {
            throw new NotSupportedException();
        }

        public virtual string Sort
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Both CloneTo overloads throw independently and neither calls the other, so a subclass
        /// must override each one it needs.
        /// </summary>
        public virtual IBusinessObjectDataSource CloneTo(bool isLookup, string sort)
        {
            throw new NotSupportedException();
        }

        public virtual IBusinessObjectDataSource CloneTo(bool isLookup, string sort, bool resetItems)
        {
            throw new NotSupportedException();
        }
        public virtual void UpdateOther(IBusinessObjectDataSource other)
        {
        }
        /// <summary>
        /// Checked on every OnListChanged call. Setting it to false stops ListChanged from firing
        /// without detaching any handlers, and setting it back to true resumes notifications.
        /// </summary>
        public virtual bool IsAlive
        {
            get { return mIsAlive; }
            set { mIsAlive = value; }
        }
        #endregion

        #region ITypedList Members
        public virtual object[] GetFilterableColumnValues(string columnName)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Independent of GetColumns, which also throws here. A subclass that describes its columns
        /// must override both, because neither forwards to the other.
        /// </summary>
        public virtual PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Returns an empty string instead of throwing, so callers asking for a list name get a
        /// value even when GetItemProperties is not supported.
        /// </summary>
        public virtual string GetListName(PropertyDescriptor[] listAccessors)
        {
            return string.Empty;
        }
        #endregion
    }
    #endregion
}
