/*
 * Wraps a business-object property descriptor as a read-only column, reading its name, display
 * name and column info from that source.
 */
namespace TalvoNix.QuoteServices
{
	using System;
	using TalvoNix.JobServices;
	using static TalvoNix.JobServices.BusinessObjectFactory;


	public class QuoteableColumnDescriptor : CompareAwardColumnDescriptor
	{
		/// <summary>
		/// DisplayName and ColumnInfo read through this field on every access rather than copying
		/// values at construction.
		/// </summary>
		private BusinessObjectPropertyDescriptor mSource;
		private Type mType;

		public ColumnInfo ColumnInfo
		{
			get { return mSource.ColumnInfo ; }
		}

		public override Type ComponentType
		{
			get { return typeof(object) ; }
		}

		public override string DisplayName
		{
			get { return mSource.DisplayName ; }
		}

		public override bool IsReadOnly
		{
			get { return true ; }
		}

		public override Type PropertyType
		{
			get { return mType ; }
		}

		public string OverrideDefaultCaption { get; set; }

		public QuoteableColumnDescriptor(BusinessObjectPropertyDescriptor src) :
			base(src.Name)
		{
			mSource = src;
			// A Guid-typed source reports string as its PropertyType; any other type passes
			// through unchanged.
			mType = src.PropertyType == typeof(Guid) ? typeof(string) : src.PropertyType;
		}
	}
}
