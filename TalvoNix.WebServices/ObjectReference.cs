using System;

namespace TalvoNix.WebServices
{
	/// <summary>
	/// A reference to an object: by its ID, by the inline ID that objects of the same request give it,
	/// or by keys (column values, or with Ref the columns of an object it refers to).
	/// </summary>
	public class ObjectReference
	{
		public ObjectReference()
		{
		}

		public ObjectReference(Guid id)
		{
			ID = id;
		}

		public Guid? ID { get; set; }

		public string InlineID { get; set; }

		public ObjectReferenceKey[] Keys { get; set; }
	}
}
