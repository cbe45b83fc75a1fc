namespace TalvoNix.JobServices
{
	/// <summary>The kinds of business enterprise that minority participation goals count.</summary>
	public enum MinorityTypes
	{
		None,
		DisadvantagedBusinessEnterprise,
		MinorityBusinessEnterprise,
		WomenBusinessEnterprise,
		OtherBusinessEnterprise1,
		OtherBusinessEnterprise2,
		OtherBusinessEnterprise3,
		OtherBusinessEnterprise4,
		OtherBusinessEnterprise5,
		OtherBusinessEnterprise6,
		OtherBusinessEnterprise7,
	}
}
