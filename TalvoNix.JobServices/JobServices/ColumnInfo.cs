using System;
using System.Data;
using System.Reflection;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// One column of a factory's table, built from a DatabaseColumn attribute on a property of the
	/// factory's business object type.
	/// </summary>
	[Serializable]
	public class ColumnInfo
	{
		/// <summary>The column's name in the table and in the object's values.</summary>
		public string mColumnName;
		/// <summary>The index of the column's value in a business object's column values.</summary>
		public int mColumnIndex;
		/// <summary>The .NET type of the values kept in the column.</summary>
		public Type mDotNetType;

		[NonSerialized]
		private PropertyInfo mProperty;
		[NonSerialized]
		private BusinessObjectFactory mFactory;
		private DatabaseColumnAttribute mAttribute;
		private ViewDependentColumnAttribute mViewDependentAttribute;
		private float mHumanReadableIndex;

		internal ColumnInfo(BusinessObjectFactory factory, PropertyInfo property, DatabaseColumnAttribute attribute, ViewDependentColumnAttribute viewDependentAttribute, int columnIndex)
		{
			mFactory = factory;
			mProperty = property;
			mAttribute = attribute;
			mViewDependentAttribute = viewDependentAttribute;
			mColumnName = attribute.ColumnName;
			mColumnIndex = columnIndex;
			mDotNetType = GetDotNetType(attribute.Type);
			mHumanReadableIndex = attribute.HumanReadableIndex;
		}

		public BusinessObjectFactory Factory
		{
			get { return mFactory; }
		}

		public PropertyInfo Property
		{
			get { return mProperty; }
		}

		public DatabaseColumnAttribute Attribute
		{
			get { return mAttribute; }
		}

		public SqlDbType Type
		{
			get { return mAttribute.Type; }
		}

		public int Size
		{
			get { return mAttribute.Size; }
		}

		/// <summary>The column is kept in the table (computed columns and placeholders are not).</summary>
		public bool IsStored
		{
			get { return mAttribute.IsDatabaseColumn && !mAttribute.IsPlaceholder; }
		}

		public bool IsKeyField
		{
			get { return mAttribute.IsKeyField; }
		}

		public bool IsNullAllowed
		{
			get { return mAttribute.IsNullAllowed; }
		}

		public bool IsViewDependentColumn
		{
			get { return mViewDependentAttribute != null; }
		}

		public ViewDependentColumnAttribute ViewDependentAttribute
		{
			get { return mViewDependentAttribute; }
		}

		public float HumanReadableIndex
		{
			get { return mHumanReadableIndex; }
			set { mHumanReadableIndex = value; }
		}

		public bool IsHumanReadable
		{
			get { return mHumanReadableIndex >= 0; }
		}

		public string FactoryName
		{
			get { return mAttribute.FactoryName; }
		}

		/// <summary>The factory of the objects this column refers to by UID, or null.</summary>
		public BusinessObjectFactory ReferencedFactory
		{
			get { return string.IsNullOrEmpty(FactoryName) ? null : BusinessObjectManager.Instance.GetFactoryByTypeName(FactoryName); }
		}

		/// <summary>The job whose objects the column picks from: the library for a column that picks from it, else the job.</summary>
		public Job GetPickJob(Job job)
		{
			return Attribute.UseLibraryJobInPickRegister ? JobFactory.LibraryJob : job;
		}

		/// <summary>The column shown for a referenced object in look-up lists.</summary>
		public string LookupDisplayMember
		{
			get
			{
				BusinessObjectFactory referenced = ReferencedFactory;
				return referenced == null ? null : referenced.ColumnNameToDisplay;
			}
		}

		/// <summary>The text look-up lists show for no value.</summary>
		public string LookupNullString { get; set; }

		/// <summary>The caption shown for the column: the user's custom title, else the default caption of the table's column.</summary>
		public string Caption
		{
			get { return ColumnCaptionManager.GetColumnCaption(mFactory.TableName, mColumnName, true); }
		}

		/// <summary>The caption without access-key markers and line breaks.</summary>
		public string CleanCaption
		{
			get { return Caption.Replace("&", string.Empty).Replace("\r", string.Empty).Replace("\n", " "); }
		}

		public bool IsReadOnly(Job job)
		{
			return mAttribute.IsReadOnly || mProperty == null || !mProperty.CanWrite;
		}

		public bool GetIsUnique(Job job)
		{
			return mAttribute.IsUnique || mAttribute.IsUniqueDescriptor;
		}

		/// <summary>Sets the column's property on the object, converting the value to the property's type.</summary>
		public void SetPropertyOnBusinessObject(BusinessObject businessObject, object value)
		{
			mProperty.SetValue(businessObject, ConvertToPropertyType(value), null);
		}

		internal object ConvertToPropertyType(object value)
		{
			return ConvertToPropertyType(value, null);
		}

		internal object ConvertToPropertyType(object value, BusinessObject parentObject)
		{
			Type type = mProperty.PropertyType;
			if (typeof(Quantity).IsAssignableFrom(type) && !(value is Quantity))
			{
				double stored = value == null || value is DBNull ? 0 : Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
				return type == typeof(UnitQuantity) ? new UnitQuantity(parentObject, stored) : new Quantity(parentObject, stored);
			}
			// An empty text (a cleared time) is no value.
			if (value == null || value is DBNull || (value as string) == string.Empty && type != typeof(string))
			{
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			}
			if (type.IsInstanceOfType(value))
			{
				return value;
			}
			if (type == typeof(Guid))
			{
				return value is string ? new Guid((string)value) : value;
			}
			if (type.IsEnum)
			{
				return Enum.ToObject(type, value);
			}
			return Convert.ChangeType(value, type);
		}

		/// <summary>The .NET type that holds a value of the given SQL type.</summary>
		public static Type GetDotNetType(SqlDbType type)
		{
			switch (type)
			{
				case SqlDbType.UniqueIdentifier: return typeof(Guid);
				case SqlDbType.Bit: return typeof(bool);
				case SqlDbType.Int: return typeof(int);
				case SqlDbType.SmallInt: return typeof(short);
				case SqlDbType.TinyInt: return typeof(byte);
				case SqlDbType.BigInt: return typeof(long);
				case SqlDbType.Float: return typeof(double);
				case SqlDbType.Real: return typeof(float);
				case SqlDbType.Decimal:
				case SqlDbType.Money:
				case SqlDbType.SmallMoney: return typeof(decimal);
				case SqlDbType.DateTime:
				case SqlDbType.SmallDateTime:
				case SqlDbType.Date:
				case SqlDbType.DateTime2: return typeof(DateTime);
				case SqlDbType.Image:
				case SqlDbType.Binary:
				case SqlDbType.VarBinary:
				case SqlDbType.Timestamp: return typeof(byte[]);
				default: return typeof(string);
			}
		}

		public override string ToString()
		{
			return mColumnName;
		}
	}
}
