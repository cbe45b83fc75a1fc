using System;
using System.Linq;

namespace TalvoNix.JobServices
{
	/// <summary>What is kept of a deleted object to bring it back: its values and those of the related objects kept with it.</summary>
	[Serializable]
	public class UndeleteInfo
	{
		public UndeleteInfo(BusinessObject businessObject)
			: this(businessObject, null)
		{
		}

		public UndeleteInfo(BusinessObject businessObject, BusinessObject[] children)
		{
			Job = businessObject.Job;
			ColumnValues = (object[])businessObject.ColumnValues.Clone();
			ChildUndeleteInfos = children == null ? new UndeleteInfo[0] : children.Where(c => c != null).Select(c => new UndeleteInfo(c)).ToArray();
			ProtectedColumnNames = new string[0];
		}

		[field: NonSerialized]
		public Job Job { get; private set; }
		public object[] ColumnValues { get; private set; }
		/// <summary>The related objects' infos, in the order given.</summary>
		public UndeleteInfo[] ChildUndeleteInfos { get; private set; }
		/// <summary>Columns the restored object keeps as they are, so its input controls do not offer them.</summary>
		public string[] ProtectedColumnNames { get; private set; }
	}
}
