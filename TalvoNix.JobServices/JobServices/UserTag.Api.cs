using System.Data;

namespace TalvoNix.JobServices
{
	public partial class UserTag
	{
		/// <summary>The tag's code, by which requests name it.</summary>
		[DatabaseColumn("Code", SqlDbType.NVarChar, 100, HumanReadableIndex = 1)]
		public string Code
		{
			get { return GetColumnString("Code"); }
			set { SetColumnValueDirect("Code", value); }
		}
	}
}
