/*
 * Describes a read-only column of Guid key values, named through the base descriptor, with object
 * as its component type.
 */
namespace TalvoNix.QuoteServices
{
	using System;


	public class KeyColumnDescriptor : CompareAwardColumnDescriptor
	{
		public override Type ComponentType
		{
			get { return typeof(object) ; }
		}

		public override bool IsReadOnly
		{
			get { return true ; }
		}

		public override Type PropertyType
		{
			get { return typeof(Guid) ; }
		}

		public KeyColumnDescriptor(string name) :
			base(name)
		{
		}
	}
}
