using System;

namespace TalvoNix.WebServices
{
	/// <summary>Names the contract type of the object that a reference property refers to.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class RefTypeAttribute : Attribute
	{
		public RefTypeAttribute(Type refType)
		{
			RefType = refType;
		}

		public Type RefType { get; private set; }
	}
}
