using System;

namespace TalvoNix.JobServices
{
	/// <summary>A copy of an object's column values, kept for undo.</summary>
	[Serializable]
	public class Snapshot
	{
		public Snapshot(object columnValues)
		{
			mColumnValues = columnValues;
		}

		public object mColumnValues;
	}
}
