using System;

namespace TalvoNix.DataAccess
{
	/// <summary>Thrown when a filter value cannot be brought to the type of its column.</summary>
	[Serializable]
	public class FilterException : Exception
	{
		public FilterException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected FilterException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
