namespace TalvoNix.JobServices
{
	/// <summary>One object's part of a column change: the object and the value proposed for it.</summary>
	public class ColumnChangeInfo
	{
		public ColumnChangeInfo(BusinessObject businessObject, object proposedValue)
		{
			mBusinessObject = businessObject;
			mProposedValue = proposedValue;
		}

		public BusinessObject mBusinessObject;
		public object mProposedValue;
	}
}
