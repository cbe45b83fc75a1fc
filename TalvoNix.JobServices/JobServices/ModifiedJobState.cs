using System.Collections;

namespace TalvoNix.JobServices
{
	/// <summary>The state of a loaded job handed to a user who joins it, with data the factories add.</summary>
	public class ModifiedJobState
	{
		private readonly Hashtable mAdditionalData = new Hashtable();

		public void SetAdditionalData(string key, object value)
		{
			mAdditionalData[key] = value;
		}

		public object GetAdditionalData(string key)
		{
			return mAdditionalData[key];
		}
	}
}
