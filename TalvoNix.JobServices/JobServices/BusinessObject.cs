using System;
using TalvoNix.DataAccess;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using TalvoNix.NetworkServices.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// A row of a job's table, kept as column values and read and written by column name. Objects
	/// are made, found, changed and deleted through their factory, which keeps one cache of them per
	/// job. A derived class offers typed properties over the values, each marked with a
	/// DatabaseColumn attribute.
	/// </summary>
	[Serializable]
	public abstract partial class BusinessObject : IComparable
	{
		public delegate void BusinessObjectUpdatedEventHandler(BusinessObjectUpdatedEventArgs args);
		public delegate void BusinessObjectDeletedEventHandler(BusinessObjectDeletedEventArgs args);

		public const string ColNameUID = "UID";
		public static readonly string ColNameCurrencyUID = "CurrencyUID";
		public static readonly string PropNameIsSuspendedInQuotes = "IsSuspendedInQuotes";

		[NonSerialized]
		protected Job mJob;
		[NonSerialized]
		protected BusinessObjectFactory mFactory;
		protected object[] mColumnValues;
		protected bool mIsValidated = true;

		private bool mIsDeleted;
		private bool mIsDeleting;
		private bool mIsDisposed;
		private bool mIsNew;
		private bool mIsDirty;
		private Hashtable mSnapshots;
		private string[] mProtectedColumnNames;

		[NonSerialized]
		private BusinessObjectUpdatedEventHandler mBusinessObjectUpdated;
		[NonSerialized]
		private BusinessObjectDeletedEventHandler mBusinessObjectDeleted;

		/// <summary>Raised after a column of this object changed.</summary>
		public event BusinessObjectUpdatedEventHandler BusinessObjectUpdated
		{
			add { mBusinessObjectUpdated += value; }
			remove { mBusinessObjectUpdated -= value; }
		}

		/// <summary>Raised after this object was deleted.</summary>
		public event BusinessObjectDeletedEventHandler BusinessObjectDeleted
		{
			add { mBusinessObjectDeleted += value; }
			remove { mBusinessObjectDeleted -= value; }
		}

		#region Construction

		/// <summary>The prototype a factory is initialised with; it holds no values.</summary>
		protected BusinessObject()
		{
		}

		/// <summary>A new object, to be inserted into its job as a new row.</summary>
		protected BusinessObject(Job job, BusinessObjectFactory factory)
		{
			mJob = job;
			mFactory = factory;
			mColumnValues = factory.NewColumnValues();
			mColumnValues[factory.UIDColumnIndex] = Guid.NewGuid();
			mIsNew = true;
			mIsDirty = true;
		}

		/// <summary>An object made from a row loaded from its job's table.</summary>
		protected BusinessObject(Job job, object[] columnValues, BusinessObjectFactory factory)
		{
			mJob = job;
			mFactory = factory;
			mColumnValues = factory.NormalizeColumnValues(columnValues);
		}

		/// <summary>Gives the date columns that default to now the current time.</summary>
		protected void Init()
		{
			foreach (ColumnInfo info in mFactory.ColumnInfos)
			{
				if (info.Attribute.IsDateDefaultNow && DataAccessManager.EmptyDateTime.Equals(mColumnValues[info.mColumnIndex]))
				{
					mColumnValues[info.mColumnIndex] = DateTime.Now;
				}
			}
		}

		/// <summary>Sets the values a new object starts with. Called once, before the object joins its job.</summary>
		protected virtual void SetDefaultValues()
		{
			Init();
			if (mFactory.HasSecurityFields)
			{
				UpdateSecurityFields();
			}
		}

		internal void SetDefaultValuesInternal()
		{
			SetDefaultValues();
		}

		/// <summary>Creates the objects a new object owns. Called after it joined its job.</summary>
		protected virtual void CreateChildren()
		{
		}

		internal void CreateChildrenInternal()
		{
			CreateChildren();
		}

		protected virtual void Dispose()
		{
			mIsDisposed = true;
			mBusinessObjectUpdated = null;
			mBusinessObjectDeleted = null;
		}

		internal void DisposeInternal()
		{
			Dispose();
		}

		#endregion

		#region Identity

		[DatabaseColumn("UID", SqlDbType.UniqueIdentifier, 16, IsReadOnly = true, IsNullAllowed = false, IsKeyField = true, IsCloneable = false)]
		public Guid UID
		{
			get { return GetColumnGuid(ColNameUID); }
		}

		public Job Job
		{
			get { return mJob; }
		}

		public Job JobAttachedTo
		{
			get { return mJob; }
		}

		public Job GetJob()
		{
			return mJob;
		}

		public BusinessObjectFactory Factory
		{
			get { return mFactory; }
		}

		public bool IsDeleted
		{
			get { return mIsDeleted; }
		}

		public bool IsDeleting
		{
			get { return mIsDeleting; }
		}

		public bool IsDisposed
		{
			get { return mIsDisposed; }
		}

		/// <summary>The object was made in this session and has not been saved yet.</summary>
		public bool IsNew
		{
			get { return mIsNew; }
		}

		public bool IsDirty
		{
			get { return mIsDirty; }
		}

		/// <summary>The object's job is loaded and the object is in it.</summary>
		public bool IsReady
		{
			get { return mJob != null && mJob.IsLoaded && !mIsDeleted; }
		}

		public virtual bool IsValidated
		{
			get { return mIsValidated; }
		}

		/// <summary>Set while values are read to match a filter, so display-only substitutions are skipped.</summary>
		public static bool IsSeekingFilterValue
		{
			get { return BusinessObjectFactory.mIsSeekingFilterValue; }
		}

		/// <summary>The number of the save that last wrote the object, null if it was never saved.</summary>
		public int? SaveID
		{
			get { return mJob == null || mIsNew ? (int?)null : mJob.SaveCount; }
		}

		public string ReadableName
		{
			get { return mFactory.HumanReadableName; }
		}

		public string PluralReadableName
		{
			get { return mFactory.PluralHumanReadableName; }
		}

		public string GetHumanReadableName(string columnName)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			return info == null ? columnName : info.CleanCaption;
		}

		public override string ToString()
		{
			string column = mFactory == null ? null : mFactory.ColumnNameToDisplay;
			if (column != null && mColumnValues != null)
			{
				return GetColumnValueText(column);
			}
			return base.ToString();
		}

		public virtual int CompareTo(object obj)
		{
			return string.Compare(ToString(), obj == null ? null : obj.ToString(), StringComparison.CurrentCulture);
		}

		#endregion

		#region Column values

		internal object[] ColumnValues
		{
			get { return mColumnValues; }
		}

		public object GetColumnValue(string columnName)
		{
			return mColumnValues[mFactory.GetColumnIndex(columnName)];
		}

		public string GetColumnString(string columnName)
		{
			object value = GetColumnValue(columnName);
			return value == null || value is DBNull ? string.Empty : value.ToString();
		}

		public Guid GetColumnGuid(int columnIndex)
		{
			object value = mColumnValues[columnIndex];
			return value is Guid ? (Guid)value : Guid.Empty;
		}

		public bool GetColumnBool(int columnIndex)
		{
			object value = mColumnValues[columnIndex];
			return value is bool && (bool)value;
		}

		public Guid GetColumnGuid(string columnName)
		{
			object value = GetColumnValue(columnName);
			return value is Guid ? (Guid)value : Guid.Empty;
		}

		public bool GetColumnBool(string columnName)
		{
			object value = GetColumnValue(columnName);
			return value is bool && (bool)value;
		}

		public int GetColumnInt(string columnName)
		{
			object value = GetColumnValue(columnName);
			return value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public double GetColumnDouble(string columnName)
		{
			object value = GetColumnValue(columnName);
			return value == null || value is DBNull ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		public DateTime GetColumnDateTime(string columnName)
		{
			object value = GetColumnValue(columnName);
			return value is DateTime ? (DateTime)value : DataAccessManager.EmptyDateTime;
		}

		/// <summary>A quantity column's value, tied to this object for the view's unit of measure.</summary>
		public UnitQuantity GetColumnUnitQuantity(string columnName)
		{
			return new UnitQuantity(this, GetColumnDouble(columnName));
		}

		public Quantity GetColumnQuantity(string columnName)
		{
			return new Quantity(this, GetColumnDouble(columnName));
		}

		public UnitQuantity ZeroUnitQuantityObject
		{
			get { return new UnitQuantity(this, 0); }
		}

		public Quantity ZeroQuantityObject
		{
			get { return new Quantity(this, 0); }
		}

		/// <summary>
		/// Writes a column's value without the checks of a user's change. Returns whether the value
		/// changed; a change marks the object and its job dirty and is reported to listeners.
		/// </summary>
		public bool SetColumnValueDirect(string columnName, object value)
		{
			return SetColumnValueDirect(columnName, value, false);
		}

		public bool SetColumnValueDirect(string columnName, object value, bool alwaysFireEvent)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			if (info == null)
			{
				throw new ArgumentException(string.Format("{0} has no column {1}.", mFactory, columnName), "columnName");
			}
			if (value is Quantity && ((Quantity)value).ParentObject == null)
			{
				// A quantity made from a plain number belongs to the object it is set on.
				value = ((Quantity)value).Clone(this, true);
			}
			object newValue = BusinessObjectFactory.NormalizeValue(info, value);
			object oldValue = mColumnValues[info.mColumnIndex];
			if (Equals(oldValue, newValue))
			{
				if (alwaysFireEvent)
				{
					OnBusinessObjectUpdated(columnName, oldValue, newValue, true);
				}
				return false;
			}
			mColumnValues[info.mColumnIndex] = newValue;
			mFactory.OnColumnValueChanged(this, info, oldValue, newValue);
			if (info.Property != null && typeof(Quantity).IsAssignableFrom(info.Property.PropertyType))
			{
				// Listeners of a quantity column get quantities, as the property gives them.
				oldValue = info.ConvertToPropertyType(oldValue, this);
				newValue = value is Quantity ? value : info.ConvertToPropertyType(newValue, this);
			}
			OnBusinessObjectUpdated(columnName, oldValue, newValue, alwaysFireEvent);
			return true;
		}

		/// <summary>Writes a GUID column, storing no value for Guid.Empty.</summary>
		public bool SetSafeDbGuidDirect(string columnName, Guid value)
		{
			return SetColumnValueDirect(columnName, ConvertGuid(value));
		}

		/// <summary>Puts back a GUID column's value (after an undelete) without reporting a change.</summary>
		public void RestoreGuid(string columnName, Guid value)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			object oldValue = mColumnValues[info.mColumnIndex];
			mColumnValues[info.mColumnIndex] = value;
			mFactory.OnColumnValueChanged(this, info, oldValue, value);
		}

		/// <summary>The stored form of a GUID: no value for Guid.Empty.</summary>
		public object ConvertGuid(Guid value)
		{
			return value == Guid.Empty ? (object)DBNull.Value : value;
		}

		public static bool IsZero(double value)
		{
			return Math.Abs(value) < 1e-9;
		}

		public static bool IsZero(Quantity value)
		{
			return value == null || IsZero(value.StoredValue);
		}

		/// <summary>A calculated value, with not-a-number and infinities taken as zero.</summary>
		public static double GetGoodValue(double value)
		{
			return double.IsNaN(value) || double.IsInfinity(value) ? 0 : value;
		}

		/// <summary>The value shown for a column: the property's value unless the object shows something else.</summary>
		public object GetDisplayColumnValue(string columnName)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			return GetDisplayColumnValueEx(info, columnName);
		}

		protected virtual object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
		{
			if (info == null)
			{
				return null;
			}
			object value = info.Property != null && info.Property.CanRead ? info.Property.GetValue(this, null) : mColumnValues[info.mColumnIndex];
			if (info.Attribute.IsLocalized && value is string)
			{
				value = mFactory.MapLocalizedValue(columnName, (string)value, true) ?? value;
			}
			return value;
		}

		/// <summary>The text shown for a column; a reference shows the referenced object (of the job it is picked from, as the look-up's list).</summary>
		public string GetColumnValueText(string columnName)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			if (info == null)
			{
				return string.Empty;
			}
			object value = GetDisplayColumnValue(columnName);
			if (value is Guid && info.ReferencedFactory != null)
			{
				BusinessObject referenced = info.ReferencedFactory.GetBusinessObject(info.GetPickJob(mJob), (Guid)value);
				return referenced == null ? string.Empty : referenced.ToString();
			}
			if (value is DateTime)
			{
				DateTime date = (DateTime)value;
				if (DataAccessManager.EmptyDateTime.Equals(date))
				{
					return string.Empty;
				}
				return info.Attribute.IsDateOnly ? date.ToShortDateString() : info.Attribute.IsTimeOnly ? date.ToShortTimeString() : date.ToString(CultureInfo.CurrentCulture);
			}
			return value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		public virtual DisplayStyle GetDisplayStyle(string columnName)
		{
			return IsColumnReadOnly(columnName, InputSource.UI) ? DisplayStyle.ReadOnly : DisplayStyle.Default;
		}

		/// <summary>Whether a column can't be changed; its enabling property, when it has one, must be true.</summary>
		public virtual bool IsColumnReadOnly(string columnName, InputSource inputSource)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			if (info == null || info.IsReadOnly(mJob) || (mProtectedColumnNames != null && Array.IndexOf(mProtectedColumnNames, columnName) >= 0))
			{
				return true;
			}
			string enablingProperty = mFactory.GetEnablingProperty(columnName);
			if (enablingProperty != null)
			{
				System.Reflection.PropertyInfo property = GetType().GetProperty(enablingProperty);
				if (property != null && property.PropertyType == typeof(bool) && !(bool)property.GetValue(this, null))
				{
					return true;
				}
			}
			return false;
		}

		public virtual bool CanBeDisplayedInRecord
		{
			get { return true; }
		}

		#endregion

		#region Change events

		/// <summary>Reports a change of a column (or of a computed value) to the object's listeners and its factory.</summary>
		public void OnBusinessObjectUpdated(string columnName, object newValue)
		{
			OnBusinessObjectUpdated(columnName, null, newValue, true);
		}

		public void OnBusinessObjectUpdated(string columnName, object oldValue, object newValue)
		{
			OnBusinessObjectUpdated(columnName, oldValue, newValue, false);
		}

		public void OnBusinessObjectUpdated(string columnName, object oldValue, object newValue, bool alwaysFireEvent)
		{
			if (!alwaysFireEvent && Equals(oldValue, newValue))
			{
				return;
			}
			mIsDirty = true;
			OnBusinessObjectUpdatedEx(columnName, oldValue, newValue, alwaysFireEvent);
			BusinessObjectUpdatedEventArgs args = new BusinessObjectUpdatedEventArgs(this);
			args.AddChange(columnName, oldValue, newValue);
			if (mFactory != null)
			{
				mFactory.OnBusinessObjectUpdated(this, columnName, oldValue, newValue);
			}
			BusinessObjectUpdatedEventHandler handler = mBusinessObjectUpdated;
			if (handler != null)
			{
				handler(args);
			}
		}

		protected virtual void OnBusinessObjectUpdatedEx(string columnName, object oldValue, object newValue, bool alwaysFireEvent)
		{
		}

		internal void OnBusinessObjectDeleted()
		{
			BusinessObjectDeletedEventHandler handler = mBusinessObjectDeleted;
			if (handler != null)
			{
				handler(new BusinessObjectDeletedEventArgs(this));
			}
		}

		/// <summary>The change request being applied on the business-object thread, or null.</summary>
		public static IBusinessObjectRequestData CurrentColumnChangeRequest
		{
			get { return BusinessObjectFactory.CurrentColumnChangeRequest; }
		}

		/// <summary>Checks and adjusts a value proposed for a column before it is set. Returns false to refuse it.</summary>
		public virtual bool PreProcessDataColumnEvent(string columnName, InputSource inputSource, ref object proposedValue, ref ValidationResult validationResult)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			if (info == null)
			{
				return false;
			}
			if (info.Attribute.IsAllCaps && proposedValue is string)
			{
				proposedValue = ((string)proposedValue).ToUpper(CultureInfo.CurrentCulture);
			}
			if (!info.IsNullAllowed && (proposedValue == null || proposedValue is DBNull || (proposedValue is Guid && (Guid)proposedValue == Guid.Empty)))
			{
				if (validationResult == null)
				{
					validationResult = new ValidationResult();
				}
				validationResult.AddError(columnName, ToString(), GetHumanReadableName(columnName), string.Format(CultureInfo.CurrentCulture, "{0} must have a value.", GetHumanReadableName(columnName)));
				return false;
			}
			if ((info.Attribute.IsUnique || info.Attribute.IsUniqueDescriptor) && !mFactory.IsConstraintDisabled(mJob))
			{
				BusinessObject other = mFactory.GetBusinessObject(mJob, columnName, proposedValue);
				if (other != null && other != this)
				{
					if (validationResult == null)
					{
						validationResult = new ValidationResult();
					}
					validationResult.AddError(columnName, ToString(), GetHumanReadableName(columnName), GetUniqueConstraintViolatedText(columnName, proposedValue));
					return false;
				}
			}
			return true;
		}

		public virtual string GetUniqueConstraintViolatedText(string columnName, object newValue)
		{
			return GetUniqueConstraintViolatedText(columnName, newValue, true);
		}

		/// <summary>The message for a value another object of the job already has; with quoteValue the value is shown in quotes.</summary>
		public string GetUniqueConstraintViolatedText(string columnName, object newValue, bool quoteValue)
		{
			return string.Format(CultureInfo.CurrentCulture, quoteValue ? "The {0} '{1}' is already used." : "The {0} {1} is already used.", GetHumanReadableName(columnName), newValue);
		}

		/// <summary>Marks the columns a restored object keeps as they are, so they are not offered for input.</summary>
		public void CreateInputControls(string[] protectedColumnNames)
		{
			mProtectedColumnNames = protectedColumnNames;
		}

		/// <summary>Writes who changed the object and when, on factories that keep those fields.</summary>
		public virtual void UpdateSecurityFields(string userName, DateTime time)
		{
			if (mFactory.GetColumnInfo("LastChanged") != null)
			{
				SetColumnValueDirect("LastChanged", time);
			}
			if (mFactory.GetColumnInfo("LastChangedBy") != null)
			{
				SetColumnValueDirect("LastChangedBy", userName);
			}
		}

		public void UpdateSecurityFields()
		{
			UpdateSecurityFields(BusinessObjectFactory.CurrentBusinessRequest.UserName, DateTime.Now);
		}

		/// <summary>Called before the object's values are written to its table.</summary>
		protected virtual void PrepareToSave()
		{
		}

		internal void PrepareToSaveInternal()
		{
			PrepareToSave();
		}

		/// <summary>Marks the object's values as saved.</summary>
		public void AcceptChanges()
		{
			mIsNew = false;
			mIsDirty = false;
		}

		#endregion

		#region Delta

		public virtual bool IsDelta
		{
			get { return false; }
			set { }
		}

		public virtual string GetIsDeltaText()
		{
			return string.Empty;
		}

		public virtual bool IsReadyForCustomSummary(string columnName, bool isUnitOfMeasureDependent, bool isCollapsed)
		{
			return true;
		}

		#endregion

		#region Records and registers

		public virtual Type GetRecordDialogType()
		{
			return null;
		}

		public virtual BusinessObject GetRecordDialogBusinessObject()
		{
			return this;
		}

		#endregion

		#region Unit of measure and currency

		public virtual Guid UnitOfMeasureUID
		{
			get { return mFactory.GetColumnInfo("UnitOfMeasureUID") == null ? Guid.Empty : GetColumnGuid("UnitOfMeasureUID"); }
			set { SetColumnValueDirect("UnitOfMeasureUID", value); }
		}

		public virtual Guid AlternateUnitOfMeasureUID
		{
			get { return mFactory.GetColumnInfo("AlternateUnitOfMeasureUID") == null ? Guid.Empty : GetColumnGuid("AlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("AlternateUnitOfMeasureUID", value); }
		}

		/// <summary>The object whose unit of measure this object's quantities are in, when it has none of its own.</summary>
		public virtual BusinessObject DefaultUnitOfMeasureProvider
		{
			get { return null; }
		}

		public virtual Guid CurrencyUID
		{
			get
			{
				if (mFactory.GetColumnInfo(ColNameCurrencyUID) != null && mFactory.GetColumnInfo(ColNameCurrencyUID).IsStored)
				{
					return GetColumnGuid(ColNameCurrencyUID);
				}
				BusinessObject provider = DefaultCurrencyProvider;
				return provider == null ? Guid.Empty : provider.CurrencyUID;
			}
			set { SetColumnValueDirect(ColNameCurrencyUID, value); }
		}

		/// <summary>The object whose currency this object's amounts are in, when it has none of its own.</summary>
		public virtual BusinessObject DefaultCurrencyProvider
		{
			get { return null; }
		}

		public Guid DisplayedCurrencyUID
		{
			get { return CurrencyUID; }
		}

		/// <summary>The unit of measure the object's quantities are shown in.</summary>
		public TalvoNix.UnitConversionServices.UnitOfMeasure DisplayedUnitOfMeasure
		{
			get { return TalvoNix.UnitConversionServices.UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, UnitOfMeasureUID); }
		}

		/// <summary>The stored form of a total cost shown in the view.</summary>
		public double GetStoredTotalCostValue(double displayedValue)
		{
			return displayedValue;
		}

		public virtual bool IsOkToAskWhenChangingCurrency
		{
			get { return true; }
		}

		/// <summary>The objects whose amounts are in this object's currency and change with it.</summary>
		protected virtual ArrayList GetCurrencyLinkedObjects()
		{
			return null;
		}

		/// <summary>Reports the currency-dependent columns as changed, so views show them anew.</summary>
		public void RefreshCurrencyDependentColumns()
		{
			foreach (ColumnInfo info in mFactory.ColumnInfos)
			{
				if (info.Attribute.IsCurrencyColumn || info.Attribute.FieldFormat == FieldFormat.CurrencyFormat)
				{
					OnBusinessObjectUpdated(info.mColumnName, null, null, true);
				}
			}
		}

		protected void OnCurrencyColumnUpdated(double conversionRate)
		{
			OnBusinessObjectUpdated(ColNameCurrencyUID, conversionRate);
		}

		protected virtual void PostConvertCurrencyDependentColumnValues(BusinessObject currencyProvider)
		{
		}

		#endregion

		#region Deletion

		/// <summary>Throws a BusinessObjectDeleteException when the object may not be deleted.</summary>
		public virtual void VerifyCanBeDeleted()
		{
			VerifyCanBeDeleted((string)null);
		}

		/// <summary>
		/// Throws when an object of another table refers to this one by a column that neither owns it
		/// nor is its main relation; references from the given table are allowed.
		/// </summary>
		public void VerifyCanBeDeleted(string allowedReferencingTableName)
		{
			BusinessObject referrer = mFactory.FindReferrer(this, allowedReferencingTableName);
			if (referrer != null)
			{
				throw new BusinessObjectDeleteException(ReadableName,
					string.Format(CultureInfo.CurrentCulture, "{0} '{1}' is used by {2} '{3}' and cannot be deleted.", ReadableName, this, referrer.ReadableName, referrer));
			}
		}

		public void Delete()
		{
			Delete(null, false);
		}

		public void Delete(object caller)
		{
			Delete(caller, false);
		}

		/// <summary>
		/// Deletes the object from its job: DeleteEx first deletes what the object takes along, then
		/// the objects owned through IsOwner columns go, the object leaves the factory's cache and
		/// PostDelete runs with what DeleteEx returned. With isOwnerDeleting the caller has already
		/// checked that the deletion is allowed.
		/// </summary>
		public void Delete(object caller, bool isOwnerDeleting)
		{
			if (mIsDeleted || mIsDeleting)
			{
				return;
			}
			if (!isOwnerDeleting)
			{
				VerifyCanBeDeleted();
			}
			mIsDeleting = true;
			try
			{
				using (new BatchHelper(mJob, mFactory))
				{
					object[] args = DeleteEx(caller);
					mFactory.DeleteOwnedObjects(this);
					mFactory.RemoveFromJob(this);
					mIsDeleted = true;
					PostDelete(caller, args);
					OnBusinessObjectDeleted();
				}
			}
			finally
			{
				mIsDeleting = false;
			}
		}

		protected virtual object[] DeleteEx(object caller)
		{
			return null;
		}

		protected virtual void PostDelete(object caller, object[] args)
		{
		}

		/// <summary>What is needed to bring the object back after it was deleted.</summary>
		public virtual UndeleteInfo GetUndeleteInfo()
		{
			return new UndeleteInfo(this);
		}

		#endregion

		#region Copies

		public BusinessObject GetLikeInstance(Job job)
		{
			return GetLikeInstance(job, null);
		}

		/// <summary>The object in the given job that stands for this one, or null.</summary>
		public virtual BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			return job == mJob ? this : mFactory.GetBusinessObject(job, UID);
		}

		public BusinessObject CloneTo(Job job, bool isMove, out bool cloned)
		{
			return CloneTo(job, isMove, out cloned, null, null);
		}

		/// <summary>
		/// Copies the object into the given job (the same job makes a duplicate) with a new UID. The
		/// parent column, when given, is pointed at the new parent; in another job each reference is
		/// pointed at the like instance there, or cleared. A move within the job only changes the
		/// parent and gives back this object.
		/// </summary>
		public virtual BusinessObject CloneTo(Job job, bool isMove, out bool cloned, string parentColumnName, BusinessObject newParent)
		{
			if (isMove && job == mJob)
			{
				if (parentColumnName != null)
				{
					SetColumnValueDirect(parentColumnName, newParent == null ? Guid.Empty : newParent.UID);
				}
				cloned = false;
				return this;
			}
			BusinessObjectFactory factory = mFactory;
			object[] values = (object[])mColumnValues.Clone();
			foreach (ColumnInfo info in factory.ColumnInfos)
			{
				if (!info.Attribute.IsCloneable)
				{
					values[info.mColumnIndex] = BusinessObjectFactory.NormalizeValue(info, null);
				}
				else if (job != mJob && info.mColumnName != parentColumnName && values[info.mColumnIndex] is Guid && info.ReferencedFactory != null)
				{
					Guid reference = (Guid)values[info.mColumnIndex];
					BusinessObject referenced = reference == Guid.Empty ? null : info.ReferencedFactory.GetBusinessObject(mJob, reference);
					BusinessObject like = referenced == null ? null : referenced.GetLikeInstance(job, null);
					values[info.mColumnIndex] = like == null ? Guid.Empty : like.UID;
				}
			}
			values[factory.UIDColumnIndex] = Guid.NewGuid();
			if (parentColumnName != null)
			{
				values[factory.GetColumnIndex(parentColumnName)] = newParent == null ? Guid.Empty : newParent.UID;
			}
			BusinessObject copy = factory.CreateExistingBusinessObjectInternal(job, values);
			copy.mIsNew = true;
			copy.mIsDirty = true;
			copy.mIsValidated = mIsValidated;
			if (factory.HasSecurityFields)
			{
				copy.UpdateSecurityFields();
			}
			factory.AddClonedObject(job, this, copy);
			ColumnInfo descriptor = factory.UniqueDescriptorColumn;
			if (descriptor != null && !factory.IsConstraintDisabled(job))
			{
				BusinessObject other = factory.GetBusinessObject(job, descriptor.mColumnName, values[descriptor.mColumnIndex]);
				if (other != null && other != copy)
				{
					copy.MakeUnique(Convert.ToString(values[descriptor.mColumnIndex], CultureInfo.InvariantCulture), true);
				}
			}
			if (isMove)
			{
				Delete(null, true);
			}
			cloned = true;
			return copy;
		}

		/// <summary>The descriptor a new object is given, before it is made unique.</summary>
		protected virtual string DefaultUniqueDescriptor
		{
			get { return ReadableName; }
		}

		protected virtual bool IsDefaultUniqueDescriptorNumbered
		{
			get { return true; }
		}

		protected virtual string UniqueDescriptorSuffixNumberFormat
		{
			get { return " ({0})"; }
		}

		/// <summary>
		/// Gives the unique-descriptor column a value no other object of the job has: the original
		/// descriptor (or the default one) with the first free number appended.
		/// </summary>
		protected virtual void MakeUnique(string originalDescriptor, bool appendNumberToOriginalDescriptor)
		{
			ColumnInfo descriptor = mFactory.UniqueDescriptorColumn;
			if (descriptor == null)
			{
				return;
			}
			string baseText = string.IsNullOrEmpty(originalDescriptor) || !appendNumberToOriginalDescriptor ? DefaultUniqueDescriptor : originalDescriptor;
			if (descriptor.mDotNetType == typeof(int))
			{
				int next = 1;
				foreach (BusinessObject other in mFactory.GetBusinessObjects(mJob))
				{
					next = Math.Max(next, other.GetColumnInt(descriptor.mColumnName) + 1);
				}
				SetColumnValueDirect(descriptor.mColumnName, next);
				return;
			}
			string candidate = baseText;
			bool numbered = appendNumberToOriginalDescriptor || IsDefaultUniqueDescriptorNumbered;
			for (int number = numbered ? 1 : 0; ; number++)
			{
				if (number > 0)
				{
					candidate = baseText + string.Format(CultureInfo.CurrentCulture, UniqueDescriptorSuffixNumberFormat, number);
				}
				BusinessObject other = mFactory.GetBusinessObject(mJob, descriptor.mColumnName, candidate);
				if (other == null || other == this)
				{
					break;
				}
			}
			SetColumnValueDirect(descriptor.mColumnName, candidate);
		}

		/// <summary>Fills a required column that has no value with the default descriptor.</summary>
		protected void PopulateRequiredField(string columnName)
		{
			if (string.IsNullOrEmpty(GetColumnString(columnName)))
			{
				SetColumnValueDirect(columnName, DefaultUniqueDescriptor);
			}
		}

		#endregion

		#region Snapshots

		/// <summary>Whether the object keeps copies of its values that an undo can go back to.</summary>
		public virtual bool UseSnapshots
		{
			get { return false; }
		}

		protected Hashtable Snapshots
		{
			get
			{
				if (mSnapshots == null)
				{
					mSnapshots = new Hashtable();
				}
				return mSnapshots;
			}
		}

		/// <summary>Keeps a copy of the values under a new id.</summary>
		public Guid TakeSnapshot()
		{
			Guid id = Guid.NewGuid();
			Snapshots[id] = new Snapshot((object[])mColumnValues.Clone());
			return id;
		}

		public void RestoreSnapshot(Guid snapshotId)
		{
			if (UseSnapshots && Snapshots.ContainsKey(snapshotId))
			{
				RestoreSnapshotEx(snapshotId);
			}
		}

		protected virtual void RestoreSnapshotEx(Guid snapshotId)
		{
			Snapshot snapshot = (Snapshot)Snapshots[snapshotId];
			foreach (ColumnInfo info in mFactory.ColumnInfos)
			{
				if (info.IsStored && info.mColumnIndex != mFactory.UIDColumnIndex)
				{
					SetColumnValueDirect(info.mColumnName, ((object[])snapshot.mColumnValues)[info.mColumnIndex]);
				}
			}
			RemoveSnapshot(snapshotId);
		}

		protected void RemoveSnapshot(Guid snapshotId)
		{
			Snapshots.Remove(snapshotId);
		}

		#endregion
	}
}
