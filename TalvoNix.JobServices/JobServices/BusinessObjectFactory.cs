using System;
using TalvoNix.DataAccess;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using TalvoNix.NetworkServices.Common;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Makes, finds, changes and deletes the business objects of one table. A factory is a
	/// singleton, initialised once with Init(prototype, tableName), which builds its columns from
	/// the prototype's DatabaseColumn attributes. It keeps the objects of each loaded job in a cache
	/// (with fast look-ups on chosen columns), groups changes in batch operations and reports them
	/// to listeners when the outermost batch ends, and reads and writes its table when a job is
	/// loaded and saved.
	/// </summary>
	public abstract partial class BusinessObjectFactory
	{
		#region Nested types

		[Flags]
		public enum InsertActionFlags
		{
			None = 0,
			Insert = 0x01,
			InsertInto = 0x02,
			InsertAsLink = 0x04,
			Copy = 0x08,
			Paste = 0x10,
			LikeCopy = 0x20,
			DestIsParent = 0x40,
		}

		/// <summary>Finds an existing object by column values: the values set in mColumnValues must all match.</summary>
		public class GetBusinessObjectCommand
		{
			protected Hashtable mColumnValues = new Hashtable();

			public GetBusinessObjectCommand()
			{
			}

			public Hashtable ColumnValues
			{
				get { return mColumnValues; }
			}
		}

		/// <summary>Makes a new object for CreateBusinessObject.</summary>
		public abstract class CreateBusinessObjectCommand
		{
			public abstract BusinessObject NewBusinessObject(BusinessObjectFactory factory);

			/// <summary>When false, an existing object that the get command finds is returned instead of a new one.</summary>
			public virtual bool IsAlwaysCreateNew
			{
				get { return false; }
			}
		}

		/// <summary>A column of a factory's objects, for views and grids.</summary>
		public class BusinessObjectPropertyDescriptor : PropertyDescriptor
		{
			private readonly ColumnInfo mColumnInfo;

			public BusinessObjectPropertyDescriptor(ColumnInfo columnInfo)
				: base(columnInfo.mColumnName, null)
			{
				mColumnInfo = columnInfo;
			}

			public ColumnInfo ColumnInfo
			{
				get { return mColumnInfo; }
			}

			public override string DisplayName
			{
				get { return mColumnInfo.CleanCaption; }
			}

			public override Type ComponentType
			{
				get { return mColumnInfo.Factory.BusinessObjectType; }
			}

			public override bool IsReadOnly
			{
				get { return mColumnInfo.IsReadOnly(null); }
			}

			public override Type PropertyType
			{
				get { return mColumnInfo.Property == null ? mColumnInfo.mDotNetType : mColumnInfo.Property.PropertyType; }
			}

			public override bool CanResetValue(object component)
			{
				return false;
			}

			public override object GetValue(object component)
			{
				BusinessObject businessObject = component as BusinessObject;
				return businessObject == null ? null : businessObject.GetDisplayColumnValue(mColumnInfo.mColumnName);
			}

			public override void ResetValue(object component)
			{
			}

			public override void SetValue(object component, object value)
			{
				BusinessObject businessObject = (BusinessObject)component;
				businessObject.Factory.ProcessDataColumnEvent(businessObject, mColumnInfo.mColumnName, value, InputSource.UI, out bool processed);
			}

			public override bool ShouldSerializeValue(object component)
			{
				return false;
			}
		}

		public delegate void BusinessObjectsChangedEventHandler(BusinessObjectsChangedEventArgs e);
		public delegate void BusinessObjectsUpdatedEventHandler(BusinessObjectsUpdatedEventArgs e);
		public delegate void BatchOperationFinishedHandler(Job job, BusinessObjectFactory factory);
		public delegate void RemoteClientDisconnectedHandler(Guid clientUid);

		/// <summary>What a factory keeps for one loaded job.</summary>
		private class JobCache
		{
			public readonly List<BusinessObject> Objects = new List<BusinessObject>();
			public readonly Dictionary<Guid, BusinessObject> ByUID = new Dictionary<Guid, BusinessObject>();
			public int BatchDepth;
			public int BatchExDepth;
			public bool IsEndingBatch;
			public int ConstraintsDisabled;
			public BusinessObjectsChangedEventArgs PendingChanges;
			public BusinessObjectsChangedEventHandler ChangedHandlers;
			public BusinessObjectsUpdatedEventHandler UpdatedHandlers;
			public Dictionary<BusinessObject, BusinessObject> ClonedInBatch;
		}

		#endregion

		#region Fields

		public static readonly ArrayList mEmptyArrayList = ArrayList.ReadOnly(new ArrayList());
		/// <summary>Orders objects by UID.</summary>
		public readonly IComparer mUidComparer = BusinessObjectFieldComparer.UidComparer;
		public const string ColNameUID = BusinessObject.ColNameUID;

		[ThreadStatic]
		internal static bool mIsSeekingFilterValue;

		/// <summary>The index of each column's value in an object's column values, by column name.</summary>
		public Dictionary<string, int> mColumnValueIndices = new Dictionary<string, int>();
		/// <summary>The fast look-ups, by column name: job to (value to the list of objects having it).</summary>
		protected internal Hashtable mFastInstances = new Hashtable();

		private readonly Hashtable mJobCaches = new Hashtable();
		private readonly object mCacheLock = new object();
		private BusinessObject mPrototype;
		private string mTableName;
		private ColumnInfo[] mColumnInfos = new ColumnInfo[0];
		private readonly Dictionary<string, ColumnInfo> mColumnInfosByName = new Dictionary<string, ColumnInfo>();
		private readonly Dictionary<string, List<string>> mEnablingDependencies = new Dictionary<string, List<string>>();
		private readonly Dictionary<string, Dictionary<string, string>> mLocalizedValues = new Dictionary<string, Dictionary<string, string>>();
		private readonly Dictionary<string, Dictionary<string, string>> mUnlocalizedValues = new Dictionary<string, Dictionary<string, string>>();
		private PropertyDescriptorCollection mPropertyDescriptors;
		private int mUIDColumnIndex;

		[ThreadStatic]
		private static Hashtable tDefaultParents;

		public event BatchOperationFinishedHandler BatchOperationFinished;
		public static event RemoteClientDisconnectedHandler RemoteClientDisconnected;

		#endregion

		#region Initialisation

		protected BusinessObjectFactory()
		{
		}

		/// <summary>
		/// Binds the factory to its table and builds its columns from the DatabaseColumn attributes
		/// of the prototype's properties. The UID column comes first.
		/// </summary>
		protected void Init(BusinessObject prototype, string tableName)
		{
			mPrototype = prototype;
			mTableName = tableName;
			List<ColumnInfo> infos = new List<ColumnInfo>();
			mColumnValueIndices.Clear();
			mColumnInfosByName.Clear();
			PropertyInfo[] properties = prototype.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			// A column declared in a base class keeps one place in every subclass's factory (base classes' columns first, each in
			// declaration order), as the quote item factories' shared column positions need.
			IEnumerable<PropertyInfo> ordered = properties.Select(p => new { Property = p, First = FirstDeclaration(p) })
				.OrderBy(p => p.Property.Name == ColNameUID ? 0 : 1).ThenBy(p => InheritanceDepth(p.First.DeclaringType)).ThenBy(p => p.First.MetadataToken)
				.Select(p => p.Property);
			foreach (PropertyInfo property in ordered)
			{
				DatabaseColumnAttribute attribute = (DatabaseColumnAttribute)Attribute.GetCustomAttribute(property, typeof(DatabaseColumnAttribute), true);
				if (attribute == null || mColumnInfosByName.ContainsKey(attribute.ColumnName))
				{
					continue;
				}
				ViewDependentColumnAttribute viewDependent = (ViewDependentColumnAttribute)Attribute.GetCustomAttribute(property, typeof(ViewDependentColumnAttribute), true);
				// An override that carries no attribute of its own still maps to the property that declares it.
				PropertyInfo declared = prototype.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) ?? property;
				ColumnInfo info = new ColumnInfo(this, declared, attribute, viewDependent, infos.Count);
				infos.Add(info);
				mColumnInfosByName[info.mColumnName] = info;
				mColumnValueIndices[info.mColumnName] = info.mColumnIndex;
			}
			mColumnInfos = infos.ToArray();
			mUIDColumnIndex = mColumnValueIndices[ColNameUID];
			mPropertyDescriptors = null;
			BusinessObjectManager.Instance.Register(this);
			CacheColumnIndices();
			PostInit();
		}

		/// <summary>The property as the class that first declares it has it (an override gives way to its base declaration).</summary>
		private static PropertyInfo FirstDeclaration(PropertyInfo property)
		{
			MethodInfo accessor = property.GetGetMethod(true) ?? property.GetSetMethod(true);
			Type declaringType = accessor.GetBaseDefinition().DeclaringType;
			return declaringType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
				.FirstOrDefault(declared => declared.Name == property.Name) ?? property;
		}

		private static int InheritanceDepth(Type type)
		{
			int depth = 0;
			for (; type != null; type = type.BaseType)
			{
				depth++;
			}
			return depth;
		}

		protected virtual void PostInit()
		{
		}

		/// <summary>Lets a factory keep the indices of columns it reads often.</summary>
		protected virtual void CacheColumnIndices()
		{
		}

		public bool IsInitialized
		{
			get { return mPrototype != null; }
		}

		public string TableName
		{
			get { return mTableName; }
		}

		public Type BusinessObjectType
		{
			get { return mPrototype == null ? null : mPrototype.GetType(); }
		}

		public ColumnInfo[] ColumnInfos
		{
			get { return mColumnInfos; }
		}

		public string[] ColumnNames
		{
			get { return mColumnInfos.Select(c => c.mColumnName).ToArray(); }
		}

		/// <summary>The names of the columns shown to users, in their order.</summary>
		public ArrayList ReadableColumnNames
		{
			get { return new ArrayList(mColumnInfos.Where(c => c.IsHumanReadable).OrderBy(c => c.HumanReadableIndex).Select(c => c.mColumnName).ToArray()); }
		}

		public PropertyDescriptorCollection PropertyDescriptors
		{
			get
			{
				if (mPropertyDescriptors == null)
				{
					mPropertyDescriptors = new PropertyDescriptorCollection(mColumnInfos.Select(c => (PropertyDescriptor)new BusinessObjectPropertyDescriptor(c)).ToArray());
				}
				return mPropertyDescriptors;
			}
		}

		public ColumnInfo GetColumnInfo(string columnName)
		{
			ColumnInfo info;
			return columnName != null && mColumnInfosByName.TryGetValue(columnName, out info) ? info : null;
		}

		internal int GetColumnIndex(string columnName)
		{
			int index;
			if (!mColumnValueIndices.TryGetValue(columnName, out index))
			{
				throw new ArgumentException(string.Format("{0} has no column {1}.", this, columnName), "columnName");
			}
			return index;
		}

		internal int UIDColumnIndex
		{
			get { return mUIDColumnIndex; }
		}

		/// <summary>The column whose value names an object uniquely within its job, or null.</summary>
		public ColumnInfo UniqueDescriptorColumn
		{
			get { return mColumnInfos.FirstOrDefault(c => c.Attribute.IsUniqueDescriptor); }
		}

		/// <summary>The column whose text stands for an object in lists and messages.</summary>
		public virtual string ColumnNameToDisplay
		{
			get
			{
				ColumnInfo info = mColumnInfos.FirstOrDefault(c => c.Attribute.IsUniqueDescriptor && c.mDotNetType == typeof(string))
					?? GetColumnInfo("Description") ?? GetColumnInfo("Code") ?? GetColumnInfo("Name")
					?? mColumnInfos.FirstOrDefault(c => c.Attribute.IsUniqueDescriptor)
					?? mColumnInfos.FirstOrDefault(c => c.mDotNetType == typeof(string));
				return info == null ? null : info.mColumnName;
			}
		}

		/// <summary>The name of one of the factory's objects, as users read it.</summary>
		public virtual string HumanReadableName
		{
			get { return ToString(); }
		}

		public virtual string PluralHumanReadableName
		{
			get { return HumanReadableName + "s"; }
		}

		public override string ToString()
		{
			Type type = BusinessObjectType ?? GetType();
			StringBuilder name = new StringBuilder();
			foreach (char character in type.Name)
			{
				if (char.IsUpper(character) && name.Length > 0 && !char.IsUpper(name[name.Length - 1]))
				{
					name.Append(' ');
				}
				name.Append(character);
			}
			return name.ToString();
		}

		public virtual string GetCaption(Job job, string columnName)
		{
			ColumnInfo info = GetColumnInfo(columnName);
			return info == null ? columnName : info.Caption;
		}

		/// <summary>Whether the listed columns can be changed depends on the property: its change is reported as a change of them too.</summary>
		protected void AddEnablingDependency(string enablingProperty, params string[] columnNames)
		{
			List<string> dependents;
			if (!mEnablingDependencies.TryGetValue(enablingProperty, out dependents))
			{
				dependents = new List<string>();
				mEnablingDependencies[enablingProperty] = dependents;
			}
			dependents.AddRange(columnNames);
		}

		/// <summary>The property that must be true for the column to be changed (the column's EnablingProperty), or null.</summary>
		public string GetEnablingProperty(string columnName)
		{
			ColumnInfo info = GetColumnInfo(columnName);
			return info == null ? null : info.Attribute.EnablingProperty;
		}

		/// <summary>Registers the shown (localized) text of stored values: pairs of stored value and shown text.</summary>
		public void AddLocalizedColumnValues(string columnName, params string[] storedAndLocalizedValues)
		{
			Dictionary<string, string> localized;
			Dictionary<string, string> unlocalized;
			if (!mLocalizedValues.TryGetValue(columnName, out localized))
			{
				localized = new Dictionary<string, string>();
				unlocalized = new Dictionary<string, string>();
				mLocalizedValues[columnName] = localized;
				mUnlocalizedValues[columnName] = unlocalized;
			}
			else
			{
				unlocalized = mUnlocalizedValues[columnName];
			}
			for (int i = 0; i + 1 < storedAndLocalizedValues.Length; i += 2)
			{
				localized[storedAndLocalizedValues[i]] = storedAndLocalizedValues[i + 1];
				if (storedAndLocalizedValues[i + 1] != null)
				{
					unlocalized[storedAndLocalizedValues[i + 1]] = storedAndLocalizedValues[i];
				}
			}
		}

		/// <summary>Maps a stored value to its shown text (toLocalized) or back; null for a value that has no mapping (no reserved word).</summary>
		public string MapLocalizedValue(string columnName, string value, bool toLocalized)
		{
			Dictionary<string, Dictionary<string, string>> maps = toLocalized ? mLocalizedValues : mUnlocalizedValues;
			Dictionary<string, string> map;
			string mapped;
			if (value != null && maps.TryGetValue(columnName, out map) && map.TryGetValue(value, out mapped))
			{
				return mapped;
			}
			return null;
		}

		/// <summary>The values offered for a column, or null when any value may be typed.</summary>
		public object[] GetPredefinedValues(string columnName)
		{
			return GetPredefinedValuesInternal(columnName);
		}

		protected virtual object[] GetPredefinedValuesInternal(string columnName)
		{
			return null;
		}

		/// <summary>The enumeration whose members a column's values are, or null.</summary>
		public virtual Type GetEnumeration(string columnName)
		{
			return null;
		}

		/// <summary>The current column name mapped to the name it had in older saved data.</summary>
		protected virtual Hashtable UpgradedColumnNames
		{
			get { return null; }
		}

		public virtual Type GetRegisterDialogType()
		{
			return null;
		}

		public virtual Type GetRegisterDialogTypeForEditing()
		{
			return GetRegisterDialogType();
		}

		/// <summary>Whether the factory's objects are copied when a new job is made from this one.</summary>
		public virtual bool IsDataCopiedToNewJobs
		{
			get { return false; }
		}

		/// <summary>Whether the objects record who changed them last and when.</summary>
		public virtual bool HasSecurityFields
		{
			get { return false; }
		}

		public virtual bool UseArrayListInGetAllowedInsertAction
		{
			get { return false; }
		}

		public virtual bool AllowSelectionRegisterMultiSelect(ArrayList parentObjects, BusinessObjectFactory selectionRegisterFactory)
		{
			return true;
		}

		#endregion

		#region Column values

		internal object[] NewColumnValues()
		{
			object[] values = new object[mColumnInfos.Length];
			foreach (ColumnInfo info in mColumnInfos)
			{
				values[info.mColumnIndex] = NormalizeValue(info, null);
			}
			return values;
		}

		internal object[] NormalizeColumnValues(object[] columnValues)
		{
			object[] values = new object[mColumnInfos.Length];
			foreach (ColumnInfo info in mColumnInfos)
			{
				values[info.mColumnIndex] = NormalizeValue(info, columnValues != null && info.mColumnIndex < columnValues.Length ? columnValues[info.mColumnIndex] : null);
			}
			return values;
		}

		/// <summary>
		/// The form a value is kept in: value types hold their type's value (an empty GUID, false,
		/// zero, the empty date) and never null; text and binary values hold DBNull when missing.
		/// </summary>
		internal static object NormalizeValue(ColumnInfo info, object value)
		{
			Type type = info.mDotNetType;
			if (value == null || value is DBNull)
			{
				if (type == typeof(DateTime))
				{
					return DataAccessManager.EmptyDateTime;
				}
				return type.IsValueType ? Activator.CreateInstance(type) : (object)DBNull.Value;
			}
			if (type.IsInstanceOfType(value))
			{
				return value;
			}
			if (value is Quantity)
			{
				value = ((Quantity)value).StoredValue;
			}
			if (type == typeof(Guid))
			{
				return value is string ? new Guid((string)value) : value;
			}
			if (type == typeof(string))
			{
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
			if (value is Enum)
			{
				return Convert.ChangeType(Convert.ToInt64(value, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
			}
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		private static bool ValuesMatch(ColumnInfo info, object stored, object wanted)
		{
			object value = wanted;
			if (info != null)
			{
				try
				{
					value = NormalizeValue(info, wanted);
				}
				catch (FormatException)
				{
					return false;
				}
				catch (InvalidCastException)
				{
					return false;
				}
			}
			if (value is string && stored is string)
			{
				return string.Equals((string)stored, (string)value, StringComparison.OrdinalIgnoreCase);
			}
			return Equals(stored, value);
		}

		#endregion

		#region Caches and look-ups

		private JobCache GetCache(Job job, bool create)
		{
			if (job == null)
			{
				return null;
			}
			lock (mCacheLock)
			{
				JobCache cache = (JobCache)mJobCaches[job];
				if (cache == null && create)
				{
					cache = new JobCache();
					mJobCaches[job] = cache;
				}
				return cache;
			}
		}

		/// <summary>Keeps an index of the job's objects by the column's value, kept up to date on every change.</summary>
		protected void AddFastLookup(ColumnInfo info)
		{
			if (!mFastInstances.ContainsKey(info.mColumnName))
			{
				mFastInstances[info.mColumnName] = Hashtable.Synchronized(new Hashtable());
			}
		}

		private void AddToFastLookups(BusinessObject businessObject)
		{
			foreach (DictionaryEntry entry in mFastInstances)
			{
				AddToFastLookup((Hashtable)entry.Value, businessObject.Job, businessObject.ColumnValues[GetColumnIndex((string)entry.Key)], businessObject);
			}
		}

		private void RemoveFromFastLookups(BusinessObject businessObject)
		{
			foreach (DictionaryEntry entry in mFastInstances)
			{
				RemoveFromFastLookup((Hashtable)entry.Value, businessObject.Job, businessObject.ColumnValues[GetColumnIndex((string)entry.Key)], businessObject);
			}
		}

		private static void AddToFastLookup(Hashtable byJob, Job job, object value, BusinessObject businessObject)
		{
			if (value == null || value is DBNull)
			{
				return;
			}
			Hashtable byValue;
			lock (byJob.SyncRoot)
			{
				byValue = (Hashtable)byJob[job];
				if (byValue == null)
				{
					byValue = new Hashtable();
					byJob[job] = byValue;
				}
				ArrayList list = (ArrayList)byValue[value];
				if (list == null)
				{
					list = new ArrayList();
					byValue[value] = list;
				}
				lock (list.SyncRoot)
				{
					list.Add(businessObject);
				}
			}
		}

		private static void RemoveFromFastLookup(Hashtable byJob, Job job, object value, BusinessObject businessObject)
		{
			if (value == null || value is DBNull)
			{
				return;
			}
			lock (byJob.SyncRoot)
			{
				Hashtable byValue = (Hashtable)byJob[job];
				ArrayList list = byValue == null ? null : (ArrayList)byValue[value];
				if (list != null)
				{
					lock (list.SyncRoot)
					{
						list.Remove(businessObject);
					}
					if (list.Count == 0)
					{
						byValue.Remove(value);
					}
				}
			}
		}

		/// <summary>Called by a business object after one of its column values changed.</summary>
		internal void OnColumnValueChanged(BusinessObject businessObject, ColumnInfo info, object oldValue, object newValue)
		{
			JobCache cache = GetCache(businessObject.Job, false);
			if (cache == null || !cache.ByUID.ContainsKey(businessObject.UID) && info.mColumnIndex != mUIDColumnIndex)
			{
				return;
			}
			Hashtable byJob = (Hashtable)mFastInstances[info.mColumnName];
			if (byJob != null)
			{
				RemoveFromFastLookup(byJob, businessObject.Job, oldValue, businessObject);
				AddToFastLookup(byJob, businessObject.Job, newValue, businessObject);
			}
			if (info.mColumnIndex == mUIDColumnIndex && oldValue is Guid)
			{
				lock (mCacheLock)
				{
					cache.ByUID.Remove((Guid)oldValue);
					cache.ByUID[(Guid)newValue] = businessObject;
				}
			}
			businessObject.Job.SetDirty();
		}

		internal void AddToJob(BusinessObject businessObject)
		{
			JobCache cache = GetCache(businessObject.Job, true);
			lock (mCacheLock)
			{
				cache.Objects.Add(businessObject);
				cache.ByUID[businessObject.UID] = businessObject;
			}
			AddToFastLookups(businessObject);
		}

		internal void RemoveFromJob(BusinessObject businessObject)
		{
			JobCache cache = GetCache(businessObject.Job, false);
			if (cache == null)
			{
				return;
			}
			lock (mCacheLock)
			{
				cache.Objects.Remove(businessObject);
				cache.ByUID.Remove(businessObject.UID);
			}
			RemoveFromFastLookups(businessObject);
			businessObject.Job.SetDirty();
			RecordChange(businessObject.Job, null, businessObject, null);
		}

		/// <summary>All objects of the job, in the order they were added.</summary>
		public ArrayList GetBusinessObjects(Job job)
		{
			JobCache cache = GetCache(job, false);
			if (cache == null)
			{
				return new ArrayList();
			}
			lock (mCacheLock)
			{
				return new ArrayList(cache.Objects);
			}
		}

		/// <summary>The objects of the job whose column has the value (text compares without case).</summary>
		public ArrayList GetBusinessObjects(Job job, string columnName, object value)
		{
			ColumnInfo info = GetColumnInfo(columnName);
			Hashtable byJob = (Hashtable)mFastInstances[columnName];
			if (byJob != null && info != null)
			{
				object key = NormalizeValue(info, value);
				Hashtable byValue = (Hashtable)byJob[job];
				ArrayList list = byValue == null ? null : (ArrayList)byValue[key];
				if (list == null)
				{
					return new ArrayList();
				}
				lock (list.SyncRoot)
				{
					return new ArrayList(list);
				}
			}
			ArrayList result = new ArrayList();
			if (info == null)
			{
				return result;
			}
			foreach (BusinessObject businessObject in GetBusinessObjects(job))
			{
				if (ValuesMatch(info, businessObject.ColumnValues[info.mColumnIndex], value))
				{
					result.Add(businessObject);
				}
			}
			return result;
		}

		public int GetBusinessObjectsCount(Job job)
		{
			JobCache cache = GetCache(job, false);
			return cache == null ? 0 : cache.Objects.Count;
		}

		public int GetBusinessObjectsCount(Job job, string columnName, object value)
		{
			return GetBusinessObjects(job, columnName, value).Count;
		}

		public BusinessObject GetBusinessObject(Job job, Guid uid)
		{
			JobCache cache = GetCache(job, false);
			if (cache == null || uid == Guid.Empty)
			{
				return null;
			}
			lock (mCacheLock)
			{
				BusinessObject businessObject;
				return cache.ByUID.TryGetValue(uid, out businessObject) ? businessObject : null;
			}
		}

		/// <summary>The first object whose column has the value.</summary>
		public BusinessObject GetBusinessObject(Job job, string columnName, object value)
		{
			ArrayList found = GetBusinessObjects(job, columnName, value);
			return found.Count > 0 ? (BusinessObject)found[0] : null;
		}

		/// <summary>The object named by its unique descriptor.</summary>
		public BusinessObject GetBusinessObject(Job job, string uniqueDescriptor)
		{
			ColumnInfo descriptor = UniqueDescriptorColumn ?? GetColumnInfo(ColumnNameToDisplay);
			return descriptor == null ? null : GetBusinessObject(job, descriptor.mColumnName, uniqueDescriptor);
		}

		/// <summary>The first object matching all the command's column values.</summary>
		public BusinessObject GetBusinessObject(Job job, GetBusinessObjectCommand command)
		{
			if (command == null || command.ColumnValues.Count == 0)
			{
				return null;
			}
			List<KeyValuePair<ColumnInfo, object>> conditions = new List<KeyValuePair<ColumnInfo, object>>();
			foreach (DictionaryEntry entry in command.ColumnValues)
			{
				ColumnInfo info = GetColumnInfo((string)entry.Key);
				if (info == null)
				{
					return null;
				}
				conditions.Add(new KeyValuePair<ColumnInfo, object>(info, entry.Value));
			}
			foreach (BusinessObject businessObject in GetBusinessObjects(job))
			{
				if (conditions.All(c => ValuesMatch(c.Key, businessObject.ColumnValues[c.Key.mColumnIndex], c.Value)))
				{
					return businessObject;
				}
			}
			return null;
		}

		#endregion

		#region Creation

		/// <summary>
		/// Makes an object: unless the create command always makes a new one, an existing object that
		/// the get command finds is returned. A new object gets its default values (and the get
		/// command's values for columns it left empty), joins its job and creates its children.
		/// </summary>
		protected BusinessObject CreateBusinessObject(Job job, CreateBusinessObjectCommand createCommand, GetBusinessObjectCommand getCommand)
		{
			if (!createCommand.IsAlwaysCreateNew)
			{
				BusinessObject existing = GetBusinessObject(job, getCommand);
				if (existing != null)
				{
					return existing;
				}
			}
			using (new BatchHelper(job, this))
			{
				BusinessObject businessObject = createCommand.NewBusinessObject(this);
				if (getCommand != null)
				{
					foreach (DictionaryEntry entry in getCommand.ColumnValues)
					{
						ColumnInfo info = GetColumnInfo((string)entry.Key);
						if (info != null && Equals(businessObject.ColumnValues[info.mColumnIndex], NormalizeValue(info, null)))
						{
							businessObject.ColumnValues[info.mColumnIndex] = NormalizeValue(info, entry.Value);
						}
					}
				}
				businessObject.SetDefaultValuesInternal();
				AddToJob(businessObject);
				job.SetDirty();
				RecordChange(job, businessObject, null, null);
				businessObject.CreateChildrenInternal();
				return businessObject;
			}
		}

		/// <summary>Makes the factory's default new object. Factories that make objects override it.</summary>
		protected virtual BusinessObject CreateDefaultBusinessObject(Job job)
		{
			throw new NotSupportedException(string.Format("{0} makes no default objects.", this));
		}

		/// <summary>Makes the default new object under the given default parents.</summary>
		public BusinessObject CreateDefaultBusinessObject(Job job, ArrayList defaultParents)
		{
			ArrayList saved = DefaultParentBusinessObjects;
			DefaultParentBusinessObjects = defaultParents;
			try
			{
				return CreateDefaultBusinessObject(job);
			}
			finally
			{
				DefaultParentBusinessObjects = saved;
			}
		}

		/// <summary>Makes an object from a row of the job's table.</summary>
		protected abstract BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues);

		internal BusinessObject CreateExistingBusinessObjectInternal(Job job, object[] columnValues)
		{
			using (new BatchHelper(job, this))
			{
				BusinessObject businessObject = CreateExistingBusinessObject(job, columnValues);
				AddToJob(businessObject);
				job.SetDirty();
				RecordChange(job, businessObject, null, null);
				return businessObject;
			}
		}

		/// <summary>The objects a new object is created under (the selected parents in a register), or null.</summary>
		public ArrayList DefaultParentBusinessObjects
		{
			get { return tDefaultParents == null ? null : (ArrayList)tDefaultParents[this]; }
			set
			{
				if (tDefaultParents == null)
				{
					tDefaultParents = new Hashtable();
				}
				tDefaultParents[this] = value;
			}
		}

		/// <summary>Lets a factory make the new objects itself (or refuse); null lets the default object be made.</summary>
		protected virtual List<BusinessObject> PreCreateBusinessObjects(Job job, ArrayList defaultParents, string columnName, ref object proposedValue, out bool aborted)
		{
			aborted = false;
			return null;
		}

		protected virtual void PostCreateBusinessObjects(IEnumerable<BusinessObject> createdObjects)
		{
		}

		/// <summary>
		/// Makes new objects as a user asks for them in a register: under the default parents, with
		/// the given column set to the proposed value. Runs on the business-object thread.
		/// </summary>
		public List<BusinessObject> InsertNewObjects(Job job, ArrayList defaultParents)
		{
			return InsertNewObjects(job, defaultParents, null, null, false);
		}

		public List<BusinessObject> InsertNewObjects(Job job, ArrayList defaultParents, string columnName, object proposedValue, bool isUndoable)
		{
			if (!IsBusinessObjectThread)
			{
				return (List<BusinessObject>)RequestWork(new Job[] { job }, this, "InsertNewObjects", true, job, defaultParents, columnName, proposedValue, isUndoable);
			}
			List<BusinessObject> created;
			using (new BatchHelper(job, this))
			{
				bool aborted;
				created = PreCreateBusinessObjects(job, defaultParents, columnName, ref proposedValue, out aborted);
				if (aborted)
				{
					return null;
				}
				if (created == null)
				{
					BusinessObject businessObject = CreateDefaultBusinessObject(job, defaultParents);
					created = new List<BusinessObject>();
					if (businessObject != null)
					{
						if (columnName != null && GetColumnInfo(columnName) != null)
						{
							GetColumnInfo(columnName).SetPropertyOnBusinessObject(businessObject, proposedValue);
						}
						created.Add(businessObject);
					}
					else if (columnName != null)
					{
						created = InsertReferencedObject(job, defaultParents, columnName, proposedValue);
					}
				}
			}
			PostCreateBusinessObjects(created);
			return created;
		}

		/// <summary>
		/// The objects made under the parents from the object a column's value names, as dropping that object on them makes
		/// them: for objects made only from it (a quote item from its cost item, a seller from its contact in the library).
		/// </summary>
		private List<BusinessObject> InsertReferencedObject(Job job, ArrayList defaultParents, string columnName, object proposedValue)
		{
			ColumnInfo info = GetColumnInfo(columnName);
			BusinessObjectFactory referenced = info == null ? null : info.ReferencedFactory;
			BusinessObject picked = referenced == null || !(proposedValue is Guid) || defaultParents == null || defaultParents.Count == 0 ? null
				: referenced.GetBusinessObject(info.GetPickJob(job), (Guid)proposedValue);
			ArrayList objects = new ArrayList { picked };
			Hashtable userResponses = new Hashtable();
			InsertActionFlags action = picked == null ? InsertActionFlags.None : GetAllowedInsertAction(job, UseArrayListInGetAllowedInsertAction ? objects : (object)picked, defaultParents[0]);
			if (action == InsertActionFlags.None || !PreInsertBusinessObjects(job, defaultParents, objects, action, userResponses))
			{
				return new List<BusinessObject>();
			}
			return (InsertBusinessObjects(job, defaultParents, objects, action, userResponses) ?? new ArrayList()).OfType<BusinessObject>().ToList();
		}

		#endregion

		#region Inserting (paste, drop, copy)

		/// <summary>What can be done with the source objects dropped or pasted on the destination.</summary>
		public virtual InsertActionFlags GetAllowedInsertAction(Job job, object source, object dest)
		{
			return InsertActionFlags.None;
		}

		public bool PreInsertObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			return PreInsertBusinessObjects(job, parentObjects, objects, action, userResponses);
		}

		/// <summary>Inserts the objects (copies, links, pasted rows) under the parents.</summary>
		public ArrayList InsertObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			ArrayList inserted;
			using (new BatchHelper(job, this))
			{
				if (!PreInsertBusinessObjects(job, parentObjects, objects, action, userResponses))
				{
					return new ArrayList();
				}
				inserted = InsertBusinessObjects(job, parentObjects, objects, action, userResponses) ?? new ArrayList();
			}
			PostInsertBusinessObjects(inserted.OfType<BusinessObject>().ToList());
			return inserted;
		}

		/// <summary>Inserts the objects the way a user's paste or drop does, with no answers given beforehand.</summary>
		protected ArrayList InsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, bool isUndoable)
		{
			return InsertObjects(job, parentObjects, objects, action, new Hashtable());
		}

		protected virtual bool PreInsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			return true;
		}

		protected virtual ArrayList InsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			return new ArrayList();
		}

		protected virtual void PostInsertBusinessObjects(IEnumerable<BusinessObject> insertedObjects)
		{
		}

		/// <summary>Whether the factory keeps, for the running batch, which object each copy was made from.</summary>
		protected virtual bool IsTrackingObjectsClonedInBatch
		{
			get { return false; }
		}

		internal void AddClonedObject(Job job, BusinessObject original, BusinessObject copy)
		{
			if (!IsTrackingObjectsClonedInBatch)
			{
				return;
			}
			JobCache cache = GetCache(job, true);
			if (cache.ClonedInBatch == null)
			{
				cache.ClonedInBatch = new Dictionary<BusinessObject, BusinessObject>();
			}
			cache.ClonedInBatch[original] = copy;
		}

		/// <summary>The copies made in the running batch, by the object each was made from.</summary>
		public Dictionary<BusinessObject, BusinessObject> GetObjectsClonedInBatch(Job job)
		{
			JobCache cache = GetCache(job, false);
			return cache == null || cache.ClonedInBatch == null ? new Dictionary<BusinessObject, BusinessObject>() : cache.ClonedInBatch;
		}

		#endregion

		#region Deletion

		/// <summary>Deletes the objects; with verify each must pass VerifyCanBeDeleted first.</summary>
		public void DeleteBusinessObjects(Job job, ArrayList businessObjects, bool verify, bool isInternal)
		{
			if (verify)
			{
				foreach (BusinessObject businessObject in businessObjects)
				{
					businessObject.VerifyCanBeDeleted();
				}
			}
			object args;
			using (new BatchHelper(job, this))
			{
				args = PreDeleteBusinessObjects(job, businessObjects);
				foreach (BusinessObject businessObject in new ArrayList(businessObjects))
				{
					businessObject.Delete(null, true);
				}
			}
			PostDeleteBusinessObjects(job, args);
		}

		/// <summary>A request that deletes the objects when it is sent (and can be pushed for undo).</summary>
		public IRequest RequestDeleteBusinessObjects(Job job, ArrayList businessObjects, bool verify)
		{
			return GetWorkRequest(new Job[] { job }, this, "DeleteBusinessObjects", false, true, false, false, "Delete " + PluralHumanReadableName, null, job, businessObjects, verify, false);
		}

		protected virtual object PreDeleteBusinessObjects(Job job, ArrayList businessObjects)
		{
			return null;
		}

		protected virtual void PostDeleteBusinessObjects(Job job, object args)
		{
		}

		/// <summary>Deletes the objects of every factory that this object owns through an IsOwner column.</summary>
		internal void DeleteOwnedObjects(BusinessObject owner)
		{
			string myName = GetType().FullName;
			foreach (BusinessObjectFactory factory in BusinessObjectManager.Instance.GetAllFactories())
			{
				foreach (ColumnInfo info in factory.ColumnInfos)
				{
					if (info.Attribute.IsOwner && info.FactoryName == myName && info.mDotNetType == typeof(Guid))
					{
						foreach (BusinessObject owned in factory.GetBusinessObjects(owner.Job, info.mColumnName, owner.UID))
						{
							owned.Delete(owner, true);
						}
					}
				}
			}
		}

		/// <summary>An object of another table that refers to this one without owning it, or null.</summary>
		internal BusinessObject FindReferrer(BusinessObject referenced, string allowedTableName)
		{
			string myName = GetType().FullName;
			foreach (BusinessObjectFactory factory in BusinessObjectManager.Instance.GetAllFactories())
			{
				if (factory.TableName == allowedTableName)
				{
					continue;
				}
				foreach (ColumnInfo info in factory.ColumnInfos)
				{
					if (info.FactoryName == myName && !info.Attribute.IsOwner && !info.Attribute.IsMainRelation && info.IsStored && info.mDotNetType == typeof(Guid))
					{
						foreach (BusinessObject referrer in factory.GetBusinessObjects(referenced.Job, info.mColumnName, referenced.UID))
						{
							if (referrer != referenced && !referrer.IsDeleting)
							{
								return referrer;
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>The columns of every factory that refer to this factory's objects.</summary>
		public List<BusinessObjectRelation> ChildRelations
		{
			get
			{
				string myName = GetType().FullName;
				List<BusinessObjectRelation> relations = new List<BusinessObjectRelation>();
				foreach (BusinessObjectFactory factory in BusinessObjectManager.Instance.GetAllFactories())
				{
					foreach (ColumnInfo info in factory.ColumnInfos)
					{
						if (info.FactoryName == myName && info.mDotNetType == typeof(Guid))
						{
							relations.Add(new BusinessObjectRelation(this, info));
						}
					}
				}
				return relations;
			}
		}

		/// <summary>Brings back deleted objects from what GetUndeleteInfo kept.</summary>
		protected virtual void RestoreDeletedObjects(ArrayList undeleteInfos)
		{
			foreach (UndeleteInfo info in undeleteInfos)
			{
				BusinessObject businessObject = CreateExistingBusinessObject(info.Job, info.ColumnValues);
				RestoreDeletedObjectCore(businessObject, info, true);
			}
		}

		public void RestoreDeleted(ArrayList undeleteInfos)
		{
			RestoreDeletedObjects(undeleteInfos);
		}

		/// <summary>Puts a re-made object back into its job.</summary>
		protected void RestoreDeletedObjectCore(BusinessObject businessObject, UndeleteInfo info, bool restoreChildren)
		{
			using (new BatchHelper(info.Job, this))
			{
				AddToJob(businessObject);
				info.Job.SetDirty();
				RecordChange(info.Job, businessObject, null, null);
			}
		}

		/// <summary>Tells listeners that an object was re-made under a new UID (after an undelete).</summary>
		public static void OnBusinessObjectUidChanged(Job job, BusinessObjectFactory factory, Guid oldUid, Guid newUid)
		{
			if (oldUid == newUid)
			{
				return;
			}
			string name = factory.GetType().FullName;
			foreach (BusinessObjectFactory other in BusinessObjectManager.Instance.GetAllFactories())
			{
				foreach (ColumnInfo info in other.ColumnInfos)
				{
					if (info.FactoryName == name && info.mDotNetType == typeof(Guid))
					{
						foreach (BusinessObject referrer in other.GetBusinessObjects(job, info.mColumnName, oldUid))
						{
							referrer.SetColumnValueDirect(info.mColumnName, newUid);
						}
					}
				}
			}
		}

		#endregion

		#region Batches and change events

		public void BeginBatchOperation(Job job)
		{
			JobCache cache = GetCache(job, true);
			lock (cache)
			{
				cache.BatchDepth++;
			}
			if (cache.BatchDepth == 1)
			{
				cache.BatchExDepth++;
				try
				{
					BeginBatchOperationEx(job);
				}
				finally
				{
					cache.BatchExDepth--;
				}
			}
		}

		/// <summary>
		/// Ends a batch; when the outermost batch ends, the changes collected in it are reported to
		/// the listeners and BatchOperationFinished is raised.
		/// </summary>
		public void EndBatchOperation(Job job)
		{
			JobCache cache = GetCache(job, true);
			if (cache.BatchDepth == 1)
			{
				cache.BatchExDepth++;
				try
				{
					EndBatchOperationEx(job);
				}
				finally
				{
					cache.BatchExDepth--;
				}
			}
			lock (cache)
			{
				cache.BatchDepth = Math.Max(0, cache.BatchDepth - 1);
			}
			if (cache.BatchDepth == 0 && !cache.IsEndingBatch)
			{
				cache.IsEndingBatch = true;
				try
				{
					FirePendingChanges(job, cache);
					cache.ClonedInBatch = null;
				}
				finally
				{
					cache.IsEndingBatch = false;
				}
				BatchOperationFinishedHandler finished = BatchOperationFinished;
				if (finished != null)
				{
					finished(job, this);
				}
			}
		}

		protected virtual void BeginBatchOperationEx(Job job)
		{
		}

		protected virtual void EndBatchOperationEx(Job job)
		{
		}

		public bool IsBatchOperationInProgress(Job job)
		{
			JobCache cache = GetCache(job, false);
			return cache != null && cache.BatchDepth > 0;
		}

		/// <summary>Whether the factory is inside its own begin- or end-of-batch hook.</summary>
		public bool IsBatchOperationExInProgress(Job job)
		{
			JobCache cache = GetCache(job, false);
			return cache != null && cache.BatchExDepth > 0;
		}

		public bool IsEndBatchOperationInProgress(Job job)
		{
			JobCache cache = GetCache(job, false);
			return cache != null && cache.IsEndingBatch;
		}

		internal void DisableConstraints(Job job)
		{
			GetCache(job, true).ConstraintsDisabled++;
		}

		internal void EnableConstraints(Job job)
		{
			JobCache cache = GetCache(job, true);
			cache.ConstraintsDisabled = Math.Max(0, cache.ConstraintsDisabled - 1);
		}

		internal bool IsConstraintDisabled(Job job)
		{
			JobCache cache = GetCache(job, false);
			return cache != null && cache.ConstraintsDisabled > 0;
		}

		public void AddBusinessObjectsChangedEventHandler(Job job, BusinessObjectsChangedEventHandler handler)
		{
			JobCache cache = GetCache(job, true);
			cache.ChangedHandlers -= handler;
			cache.ChangedHandlers += handler;
		}

		public void RemoveBusinessObjectsChangedEventHandler(Job job, BusinessObjectsChangedEventHandler handler)
		{
			JobCache cache = GetCache(job, false);
			if (cache != null)
			{
				cache.ChangedHandlers -= handler;
			}
		}

		public void AddBusinessObjectsUpdatedEventHandler(Job job, BusinessObjectsUpdatedEventHandler handler)
		{
			JobCache cache = GetCache(job, true);
			cache.UpdatedHandlers -= handler;
			cache.UpdatedHandlers += handler;
		}

		public void RemoveBusinessObjectsUpdatedEventHandler(Job job, BusinessObjectsUpdatedEventHandler handler)
		{
			JobCache cache = GetCache(job, false);
			if (cache != null)
			{
				cache.UpdatedHandlers -= handler;
			}
		}

		internal void OnBusinessObjectUpdated(BusinessObject businessObject, string columnName, object oldValue, object newValue)
		{
			if (businessObject.Job == null || GetBusinessObject(businessObject.Job, businessObject.UID) != businessObject)
			{
				return;
			}
			RecordChange(businessObject.Job, null, null, null);
			JobCache cache = GetCache(businessObject.Job, true);
			lock (cache)
			{
				cache.PendingChanges.AddUpdate(businessObject, columnName, oldValue, newValue);
				List<string> dependents;
				if (mEnablingDependencies.TryGetValue(columnName, out dependents))
				{
					foreach (string dependent in dependents)
					{
						object value = businessObject.GetDisplayColumnValue(dependent);
						cache.PendingChanges.AddUpdate(businessObject, dependent, value, value);
					}
				}
			}
			if (cache.BatchDepth == 0)
			{
				FirePendingChanges(businessObject.Job, cache);
			}
		}

		private void RecordChange(Job job, BusinessObject created, BusinessObject deleted, object unused)
		{
			JobCache cache = GetCache(job, true);
			lock (cache)
			{
				if (cache.PendingChanges == null)
				{
					cache.PendingChanges = new BusinessObjectsChangedEventArgs(job, this);
				}
				if (created != null)
				{
					cache.PendingChanges.CreatedArgsList.Add(new BusinessObjectCreatedEventArgs(created));
				}
				if (deleted != null)
				{
					cache.PendingChanges.DeletedArgsList.Add(new BusinessObjectDeletedEventArgs(deleted));
				}
			}
			if (cache.BatchDepth == 0 && (created != null || deleted != null))
			{
				FirePendingChanges(job, cache);
			}
		}

		private void FirePendingChanges(Job job, JobCache cache)
		{
			BusinessObjectsChangedEventArgs changes;
			lock (cache)
			{
				changes = cache.PendingChanges;
				cache.PendingChanges = null;
			}
			if (changes == null || changes.IsEmpty)
			{
				return;
			}
			BusinessObjectsChangedEventHandler changed = cache.ChangedHandlers;
			if (changed != null)
			{
				changed(changes);
			}
			BusinessObjectsUpdatedEventHandler updated = cache.UpdatedHandlers;
			if (updated != null && changes.UpdatedArgsList.Count > 0)
			{
				updated(new BusinessObjectsUpdatedEventArgs(job, this, changes.UpdatedArgsList));
			}
		}

		#endregion

		#region Changing columns

		/// <summary>
		/// Applies a user's change of one column to one object (or an ArrayList of objects): the factory
		/// and each object check and adjust the proposed value, then the column's property is set on the
		/// business-object thread. Gives back the request that undoes the change, or null when the change
		/// was refused.
		/// </summary>
		public IRequest ProcessDataColumnEvent(object target, string columnName, object proposedValue, InputSource inputSource, out bool processed)
		{
			ArrayList objects = target as ArrayList ?? new ArrayList { target };
			processed = false;
			if (objects.Count == 0)
			{
				return null;
			}
			Job job = ((BusinessObject)objects[0]).Job;
			ColumnChangeRequest request = new ColumnChangeRequest(job, this, columnName);
			foreach (BusinessObject businessObject in objects)
			{
				request.ColumnChangeInfos.Add(new ColumnChangeInfo(businessObject, proposedValue));
			}
			// The checks run where the change is made, before it is sent (a contact picked from the library becomes
			// the job's copy of it there); the objects that refuse the value are left out.
			if (GetColumnInfo(columnName) == null || !PreProcessDataColumnEvents(job, columnName, request.ColumnChangeInfos))
			{
				return null;
			}
			foreach (ColumnChangeInfo change in request.ColumnChangeInfos.ToArray())
			{
				BusinessObject businessObject = request.GetBusinessObject(change);
				TalvoNix.UserInterface.ValidationResult validation = new TalvoNix.UserInterface.ValidationResult();
				if ((businessObject.IsColumnReadOnly(columnName, inputSource) && inputSource != InputSource.Code) || !businessObject.PreProcessDataColumnEvent(columnName, inputSource, ref change.mProposedValue, ref validation))
				{
					if (validation != null && validation.ContainsErrors)
					{
						throw new BusinessObjectValidationException(validation);
					}
					request.ColumnChangeInfos.Remove(change);
				}
			}
			if (request.ColumnChangeInfos.Count == 0)
			{
				return null;
			}
			GetUserResponsesEx(request);
			object result = RequestWork(new Job[] { job }, this, "ApplyColumnChange", true, request, inputSource);
			processed = result != null;
			return (IRequest)result;
		}

		private IRequest ApplyColumnChange(ColumnChangeRequest request, InputSource inputSource)
		{
			Job job = request.Job;
			ColumnInfo info = GetColumnInfo(request.mColumnName);
			ArrayList undoObjects = new ArrayList();
			ArrayList undoValues = new ArrayList();
			using (new BatchHelper(job, this))
			{
				foreach (ColumnChangeInfo change in request.ColumnChangeInfos)
				{
					BusinessObject businessObject = request.GetBusinessObject(change);
					undoObjects.Add(businessObject);
					undoValues.Add(info.Property.GetValue(businessObject, null));
					info.SetPropertyOnBusinessObject(businessObject, change.mProposedValue);
					if (HasSecurityFields)
					{
						businessObject.UpdateSecurityFields();
					}
				}
			}
			IRequest undo = GetWorkRequest(new Job[] { job }, this, "RestoreColumnValues", false, true, false, false, "Undo " + GetCaption(job, request.mColumnName), null, request.mColumnName, undoObjects, undoValues);
			((IBusinessObjectRequestData)undo.Data).UndoOfRequestUID = CurrentRequest == null ? Guid.Empty : CurrentRequest.UID;
			return undo;
		}

		private void RestoreColumnValues(string columnName, ArrayList businessObjects, ArrayList values)
		{
			ColumnInfo info = GetColumnInfo(columnName);
			if (businessObjects.Count == 0)
			{
				return;
			}
			using (new BatchHelper(((BusinessObject)businessObjects[0]).Job, this))
			{
				for (int i = 0; i < businessObjects.Count; i++)
				{
					BusinessObject businessObject = (BusinessObject)businessObjects[i];
					if (!businessObject.IsDeleted)
					{
						info.SetPropertyOnBusinessObject(businessObject, values[i]);
					}
				}
			}
		}

		/// <summary>Lets the factory check or adjust the proposed values of a change before the objects see it.</summary>
		protected virtual bool PreProcessDataColumnEvents(Job job, string columnName, ArrayList columnChangeInfos)
		{
			return true;
		}

		/// <summary>Asks the user what the change needs to know, before it is sent (GUI thread).</summary>
		protected virtual void GetUserResponsesEx(ColumnChangeRequest request)
		{
		}

		#endregion

		#region Jobs

		/// <summary>Builds the factory's table from its stored columns.</summary>
		internal DataTable CreateTable()
		{
			DataTable table = new DataTable(mTableName);
			foreach (ColumnInfo info in mColumnInfos)
			{
				if (info.IsStored)
				{
					DataColumn column = table.Columns.Add(info.mColumnName, info.mDotNetType);
					column.AllowDBNull = true;
				}
			}
			table.PrimaryKey = new DataColumn[] { table.Columns[ColNameUID] };
			return table;
		}

		/// <summary>
		/// The rows read from the database in the factory's table, each stored column with its own
		/// type (a GUID kept as text becomes a Guid); columns the factory no longer has are kept as
		/// they are, for an upgrade to read.
		/// </summary>
		internal DataTable ToTypedTable(DataTable loaded)
		{
			DataTable table = CreateTable();
			if (loaded == null)
			{
				return table;
			}
			foreach (DataColumn column in loaded.Columns)
			{
				if (!table.Columns.Contains(column.ColumnName))
				{
					table.Columns.Add(column.ColumnName, typeof(object));
				}
			}
			table.PrimaryKey = null;
			foreach (DataRow row in loaded.Rows)
			{
				DataRow typed = table.NewRow();
				foreach (DataColumn column in loaded.Columns)
				{
					DataColumn target = table.Columns[column.ColumnName];
					object value = row[column];
					typed[target] = value == null || value is DBNull || target.DataType == typeof(object) ? value ?? DBNull.Value : ToColumnType(value, target.DataType);
				}
				table.Rows.Add(typed);
			}
			table.PrimaryKey = new DataColumn[] { table.Columns[ColNameUID] };
			table.AcceptChanges();
			return table;
		}

		private static object ToColumnType(object value, Type type)
		{
			if (type.IsInstanceOfType(value))
			{
				return value;
			}
			if (type == typeof(Guid))
			{
				return value is byte[] ? new Guid((byte[])value) : new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			if (type == typeof(bool) && value is string)
			{
				return (string)value == "1" || bool.Parse((string)value);
			}
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>Lets the factory bring rows saved by an older version up to date.</summary>
		protected virtual void UpgradeData(Job job, string originalVersionNumber, bool isInternalRelease, DataTable table)
		{
		}

		internal void UpgradeTable(Job job, string originalVersionNumber, DataTable table)
		{
			Hashtable renamed = UpgradedColumnNames;
			if (renamed != null)
			{
				foreach (DictionaryEntry entry in renamed)
				{
					string current = (string)entry.Key;
					string old = (string)entry.Value;
					if (!table.Columns.Contains(current) && table.Columns.Contains(old))
					{
						table.Columns[old].ColumnName = current;
					}
				}
			}
			foreach (ColumnInfo info in mColumnInfos)
			{
				if (info.IsStored && !table.Columns.Contains(info.mColumnName))
				{
					table.Columns.Add(info.mColumnName, info.mDotNetType);
				}
			}
			UpgradeData(job, originalVersionNumber, false, table);
		}

		/// <summary>Makes the job's objects from the rows of its table.</summary>
		internal void LoadTable(Job job, DataTable table)
		{
			using (new BatchHelper(job, this))
			{
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
					{
						continue;
					}
					object[] values = new object[mColumnInfos.Length];
					foreach (ColumnInfo info in mColumnInfos)
					{
						values[info.mColumnIndex] = info.IsStored && table.Columns.Contains(info.mColumnName) ? row[info.mColumnName] : null;
					}
					BusinessObject businessObject = CreateExistingBusinessObject(job, values);
					AddToJob(businessObject);
					businessObject.AcceptChanges();
				}
				JobCache cache = GetCache(job, true);
				cache.PendingChanges = null;
			}
		}

		/// <summary>Writes the job's objects into the factory's table.</summary>
		internal DataTable SaveTable(Job job)
		{
			DataTable table = CreateTable();
			foreach (BusinessObject businessObject in GetBusinessObjects(job))
			{
				businessObject.PrepareToSaveInternal();
				DataRow row = table.NewRow();
				foreach (ColumnInfo info in mColumnInfos)
				{
					if (info.IsStored)
					{
						row[info.mColumnName] = ToStoredValue(info, businessObject.ColumnValues[info.mColumnIndex]);
					}
				}
				table.Rows.Add(row);
			}
			return table;
		}

		internal void AcceptChanges(Job job)
		{
			foreach (BusinessObject businessObject in GetBusinessObjects(job))
			{
				businessObject.AcceptChanges();
			}
		}

		private static object ToStoredValue(ColumnInfo info, object value)
		{
			if (value == null || (value is Guid && (Guid)value == Guid.Empty) || (value is DateTime && DataAccessManager.EmptyDateTime.Equals(value)))
			{
				return DBNull.Value;
			}
			return value;
		}

		/// <summary>Called after the job's data was loaded and before other factories finished theirs, with the state of the job on the server.</summary>
		protected virtual void HandleJobLoadedEx(Job job, CompleteJobState jobState)
		{
		}

		internal void HandleJobLoaded(Job job, CompleteJobState jobState)
		{
			HandleJobLoadedEx(job, jobState);
		}

		/// <summary>Called once every factory has loaded the job's data.</summary>
		public virtual void PostJobLoaded(Job job)
		{
		}

		/// <summary>Called when the job is loaded and ready for use.</summary>
		public virtual void HandleJobReady(Job job)
		{
		}

		/// <summary>Called when the job is closing, so the factory can let go of what it keeps for it.</summary>
		public virtual void HandleJobClosing(Job job)
		{
		}

		internal void ReleaseJob(Job job)
		{
			JobCache cache = GetCache(job, false);
			if (cache == null)
			{
				return;
			}
			foreach (BusinessObject businessObject in GetBusinessObjects(job))
			{
				businessObject.DisposeInternal();
			}
			lock (mCacheLock)
			{
				mJobCaches.Remove(job);
			}
			foreach (DictionaryEntry entry in mFastInstances)
			{
				((Hashtable)entry.Value).Remove(job);
			}
		}

		#endregion

		#region Requests to the business-object thread

		/// <summary>Whether the calling thread is running a request on the business-object thread.</summary>
		public static bool IsBusinessObjectThread
		{
			get { return BusinessObjectRequestProcessor.IsBusinessObjectThread; }
		}

		public static IRequest CurrentRequest
		{
			get { return BusinessObjectRequestProcessor.CurrentRequest; }
		}

		/// <summary>The payload of the request being run, or null.</summary>
		public static WorkRequest CurrentWorkRequest
		{
			get { return CurrentRequest == null ? null : CurrentRequest.Data as WorkRequest; }
		}

		public static IBusinessObjectRequestData CurrentColumnChangeRequest
		{
			get { return CurrentRequest == null ? null : CurrentRequest.Data as IBusinessObjectRequestData; }
		}

		/// <summary>The request being run or, outside one, the local user's.</summary>
		public static IBusinessObjectRequestData CurrentBusinessRequest
		{
			get { return CurrentColumnChangeRequest ?? new WorkRequest(null, null, null, null, null); }
		}

		/// <summary>The answer the user gave for the response code before the running request was sent, or null.</summary>
		public static object GetUserResponse(string responseCode)
		{
			WorkRequest request = CurrentWorkRequest;
			return request == null ? null : request.UserResponses[responseCode];
		}

		public static IServerProxy ServerProxy
		{
			get { return BusinessObjectRequestProcessor.ServerProxy; }
			set { BusinessObjectRequestProcessor.ServerProxy = value; }
		}

		public static void LockBusinessObjectThread()
		{
			BusinessObjectRequestProcessor.Enter();
		}

		public static void UnlockBusinessObjectThread()
		{
			BusinessObjectRequestProcessor.Exit();
		}

		public static object RequestWork(Job[] jobs, object target, string methodName, bool waitForCompletion, params object[] args)
		{
			return RequestWork(jobs, target, methodName, waitForCompletion, true, null, args);
		}

		public static object RequestWork(Job[] jobs, object target, string methodName, bool waitForCompletion, bool detectConflicts, params object[] args)
		{
			return RequestWork(jobs, target, methodName, waitForCompletion, detectConflicts, null, args);
		}

		/// <summary>Calls the named method (or sets the named property) of the target on the business-object thread and gives back its result.</summary>
		public static object RequestWork(Job[] jobs, object target, string methodName, bool waitForCompletion, bool detectConflicts, string workDescription, params object[] args)
		{
			return RequestWorkCommon(GetWorkRequest(jobs, target, methodName, false, detectConflicts, false, true, workDescription, null, args));
		}

		/// <summary>Runs the work with the jobs it needs loaded (null: the jobs it changes).</summary>
		public static object RequestWork(Job[] jobs, object target, string methodName, bool waitForCompletion, bool detectConflicts, string workDescription, Job[] jobsRequired, params object[] args)
		{
			return RequestWorkCommon(GetWorkRequest(jobs, target, methodName, false, detectConflicts, false, true, workDescription, jobsRequired, args));
		}

		/// <summary>A request that calls the named method when it is sent.</summary>
		public static IRequest GetWorkRequest(Job[] jobs, object target, string methodName, bool requireLock, bool detectConflicts, bool concurrent, bool queueOrder, string workDescription, Job[] jobsRequired, params object[] args)
		{
			return BusinessObjectRequestManager.CreateWorkRequest(jobs, jobsRequired ?? jobs, target, methodName, requireLock, detectConflicts, concurrent, queueOrder, workDescription, args);
		}

		public static object RequestWorkCommon(IRequest request)
		{
			return BusinessObjectRequestProcessor.Execute(request);
		}

		/// <summary>Sets a property of the object on the business-object thread; gives back the request that sets it back.</summary>
		public static IRequest RequestWorkOnProperty(Job[] jobs, BusinessObject businessObject, string propertyName, bool waitForCompletion, object value)
		{
			System.Reflection.PropertyInfo property = businessObject.GetType().GetProperty(propertyName);
			object oldValue = property != null && property.CanRead ? property.GetValue(businessObject, null) : null;
			IRequest request = GetWorkRequest(jobs, businessObject, propertyName, false, true, false, true, null, null, value);
			RequestWorkCommon(request);
			IRequest undo = GetWorkRequest(jobs, businessObject, propertyName, false, true, false, false, "Undo " + propertyName, null, oldValue);
			((IBusinessObjectRequestData)undo.Data).UndoOfRequestUID = request.UID;
			return undo;
		}

		/// <summary>Keeps the request that undoes a change made by the running request, so undoing that request also runs this one.</summary>
		public void OnUndoCustomWorkRequest(Job job, Guid requestUid, IRequest undoRequest)
		{
			BusinessObjectRequestProcessor.AddUndoRequest(requestUid, undoRequest);
		}

		/// <summary>Keeps how to undo a column change made by the running request: set the column back to the old value.</summary>
		public void OnUndoCustomColumnChangeRequest(Job job, Guid requestUid, Guid businessObjectUid, string columnName, Guid redoValue, Guid undoValue)
		{
			BusinessObject businessObject = GetBusinessObject(job, businessObjectUid);
			if (businessObject != null)
			{
				BusinessObjectRequestProcessor.AddUndoRequest(requestUid, GetWorkRequest(new Job[] { job }, businessObject, columnName, false, true, false, false, "Undo " + columnName, null, undoValue));
			}
		}

		/// <summary>A log line for a change: what, which object, which field, from and to.</summary>
		public static string ConstructFormattedLogEntry(string objectType, string description, string fieldName, object oldValue, object newValue, string notes, IFormatProvider formatProvider, string format)
		{
			string oldText = oldValue is IFormattable && format != null ? ((IFormattable)oldValue).ToString(format, formatProvider) : Convert.ToString(oldValue, formatProvider);
			string newText = newValue is IFormattable && format != null ? ((IFormattable)newValue).ToString(format, formatProvider) : Convert.ToString(newValue, formatProvider);
			StringBuilder entry = new StringBuilder();
			entry.AppendFormat(formatProvider, "{0} '{1}': {2} changed from '{3}' to '{4}'", objectType, description, fieldName, oldText, newText);
			if (!string.IsNullOrEmpty(notes))
			{
				entry.Append(" (").Append(notes).Append(')');
			}
			return entry.ToString();
		}

		internal static void OnRemoteClientDisconnected(Guid clientUid)
		{
			RemoteClientDisconnectedHandler handler = RemoteClientDisconnected;
			if (handler != null)
			{
				handler(clientUid);
			}
		}

		#endregion
	}
}
