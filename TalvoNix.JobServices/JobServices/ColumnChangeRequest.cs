using System.Collections;

namespace TalvoNix.JobServices
{
	/// <summary>A user's change of one column on some objects, with the answers given for it.</summary>
	public class ColumnChangeRequest
	{
		public ColumnChangeRequest(Job job, BusinessObjectFactory factory, string columnName)
		{
			Job = job;
			Factory = factory;
			mColumnName = columnName;
			ColumnChangeInfos = new ArrayList();
			UserResponses = new Hashtable();
		}

		public string mColumnName;

		public Job Job { get; private set; }
		public BusinessObjectFactory Factory { get; private set; }
		/// <summary>ColumnChangeInfos, one per object.</summary>
		public ArrayList ColumnChangeInfos { get; private set; }
		public Hashtable UserResponses { get; private set; }

		public BusinessObject GetBusinessObject(ColumnChangeInfo info)
		{
			return info.mBusinessObject;
		}

		public void SetUserResponse(string responseCode, object response)
		{
			UserResponses[responseCode] = response;
		}
	}
}
