namespace TalvoNix.WebServices
{
	/// <summary>An option of a getter call, such as IncludeInJob with a comma list of reference properties.</summary>
	public class NameValuePair
	{
		public string Name { get; set; }

		public string Value { get; set; }
	}
}
