namespace TalvoNix.WebServices
{
	/// <summary>A key of an object reference: a column and its value; with Ref, a column of the object the reference's object refers to by that reference property.</summary>
	public class ObjectReferenceKey
	{
		public string Name { get; set; }

		public string Value { get; set; }

		public string Ref { get; set; }
	}
}
