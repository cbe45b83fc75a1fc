/*
 * Maps a JobSetting element's category, name and value onto a JobServices.JobSetting. The worker
 * copies only the fields that are present, so a null field leaves the stored value unchanged.
 */
namespace TalvoNix.ServiceProviders.Api
{
	[System.Xml.Serialization.XmlType("JobSetting")]
	public class JobSettingData : BusinessObjectData<JobSettingRef>
	{
		[TalvoNix.ServiceProviders.BidBuild.XmlPropertyMapping]
		public string Category { get; set; }
		[TalvoNix.ServiceProviders.BidBuild.XmlPropertyMapping]
		public string Name { get; set; }
		[TalvoNix.ServiceProviders.BidBuild.XmlPropertyMapping]
		public string Value { get; set; }
	}

	public class JobSettingRef : BusinessObjectRef
	{

	}

	public class JobSettingWorker : ApiWorker<JobSettingData, TalvoNix.JobServices.JobSetting, JobSettingRef>
	{
		/// <summary>
		/// wasCreated is not consulted; new and existing settings are updated the same way.
		/// </summary>
		protected override void UpdateObjectInternal(JobSettingData apiObject, JobServices.JobSetting busObject, bool wasCreated)
		{
			if (apiObject.Category != null)
				busObject.Category = apiObject.Category;
			if (apiObject.Name != null)
				busObject.Name = apiObject.Name;
			if (apiObject.Value != null)
				busObject.Value = apiObject.Value;
		}
	}
}
