using System;
using System.Data;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Marks a property of a business object as a column of its factory's table. The factory builds
	/// its ColumnInfos from these attributes when it is initialised; columns with IsDatabaseColumn
	/// false are computed and are not stored.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class DatabaseColumnAttribute : Attribute
	{
		public DatabaseColumnAttribute(string columnName, SqlDbType type)
			: this(columnName, type, 0)
		{
		}

		public DatabaseColumnAttribute(string columnName, SqlDbType type, int size)
		{
			ColumnName = columnName;
			Type = type;
			Size = size;
		}

		public string ColumnName { get; private set; }
		public SqlDbType Type { get; private set; }
		public int Size { get; private set; }

		/// <summary>The place of the column among the columns shown to users; below zero it is not shown.</summary>
		public float HumanReadableIndex { get; set; } = -1;
		public bool IsReadOnly { get; set; }
		/// <summary>The full type name of the factory whose objects this column refers to by UID.</summary>
		public string FactoryName { get; set; }
		public bool IsDatabaseColumn { get; set; } = true;
		public string EnablingProperty { get; set; }
		public DecimalPrecision DecimalPrecision { get; set; }
		public FieldFormat FieldFormat { get; set; }
		public string SummaryFormat { get; set; }
		public bool IsDisplayedInLookUpEdit { get; set; }
		public bool IsCaptionDynamic { get; set; }
		/// <summary>The referenced object owns this one: deleting or cloning the owner takes this object along.</summary>
		public bool IsOwner { get; set; }
		public bool IsMainRelation { get; set; }
		public FixedColumn Fixed { get; set; }
		public bool IsNullAllowed { get; set; } = true;
		public bool IsDateDefaultNow { get; set; }
		public bool IsDateOnly { get; set; }
		public bool IsTimeOnly { get; set; }
		public bool UseDateTimeEditor { get; set; }
		public string PickRegisterImageName { get; set; }
		public bool UseLibraryJobInPickRegister { get; set; }
		public bool IsPickSettingColumnValue { get; set; }
		public bool IsDisplayField { get; set; }
		public bool UseMemoEditor { get; set; }
		public bool IsLocalized { get; set; }
		public bool IsUnique { get; set; }
		public bool IsUniqueDescriptor { get; set; }
		public bool IsMulticolumnUniqueField { get; set; }
		/// <summary>The value is kept elsewhere (a note, a related object); the column only mirrors it and is not stored.</summary>
		public bool IsPlaceholder { get; set; }
		public bool IsCurrencyColumn { get; set; }
		public bool IsUnitOfMeasureColumn { get; set; }
		public bool IsEnumeration { get; set; }
		public bool IsExcelLinkingAllowed { get; set; }
		public bool IsHyperlinkingAllowed { get; set; }
		public bool UsePredefinedValues { get; set; }
		public bool IsDelta { get; set; }
		public bool IsCloneable { get; set; } = true;
		public bool IsAllCaps { get; set; }
		public bool IsKeyField { get; set; }
	}
}
