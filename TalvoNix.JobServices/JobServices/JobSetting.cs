using System;
using System.Data;

namespace TalvoNix.JobServices
{
	/// <summary>A setting kept with the job: a value by category and name.</summary>
	[Serializable]
	public class JobSetting : BusinessObject
	{
		/// <summary>
		/// This parameterless constructor makes the blank template that JobSettingFactory passes to
		/// Init.
		/// </summary>
		protected internal JobSetting()
		{
		}

		protected internal JobSetting(Job job, JobSettingFactory factory)
			: base(job, factory)
		{
		}

		protected internal JobSetting(Job job, object[] columnValues, JobSettingFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Category", SqlDbType.NVarChar, 100, HumanReadableIndex = 0)]
		public string Category
		{
			get { return GetColumnString("Category"); }
			set { SetColumnValueDirect("Category", value); }
		}

		[DatabaseColumn("Name", SqlDbType.NVarChar, 100, HumanReadableIndex = 1)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		/// <summary>
		/// NText with length 0, so the value has no set limit, unlike Category and Name at 100
		/// characters.
		/// </summary>
		[DatabaseColumn("Value", SqlDbType.NText, 0, HumanReadableIndex = 2)]
		public string Value
		{
			get { return GetColumnString("Value"); }
			set { SetColumnValueDirect("Value", value); }
		}
	}
}
