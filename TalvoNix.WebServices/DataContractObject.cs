using System;

namespace TalvoNix.WebServices
{
	/// <summary>The base of the contract objects: the object's ID (its UID), the inline ID that objects of one request refer to it by, and its reference.</summary>
	public class DataContractObject
	{
		public Guid? ID { get; set; }

		public string InlineID { get; set; }

		public ObjectReference SelfRef { get; set; }
	}
}
