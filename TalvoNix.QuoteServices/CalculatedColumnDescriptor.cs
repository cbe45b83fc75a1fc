/*
 * Describes a read-only column of double values whose shown caption is set at construction and can
 * differ from the column name passed to the base descriptor.
 */
namespace TalvoNix.QuoteServices
{
	using System;


	public class CalculatedColumnDescriptor : CompareAwardColumnDescriptor
	{
		/// <summary>
		/// Returned as DisplayName; stays null when a null caption is passed in.
		/// </summary>
		private string mColumnCaption = null;

		public override Type ComponentType
		{
			get { return typeof(object) ; }
		}

		public override string DisplayName
		{
			get { return mColumnCaption ; }
		}

		public override bool IsReadOnly
		{
			get { return true ; }
		}

		public override Type PropertyType
		{
			get { return typeof(double) ; }
		}

		public CalculatedColumnDescriptor(string name, string caption) :
			base(name)
		{
			mColumnCaption = caption;
		}
	}
}
