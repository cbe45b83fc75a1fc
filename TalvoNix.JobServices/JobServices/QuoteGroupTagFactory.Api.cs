namespace TalvoNix.JobServices
{
	public partial class QuoteGroupTagFactory
	{
		/// <summary>Makes a quote group with the description.</summary>
		public QuoteGroupTag CreateQuoteGroupTag(Job job, string description)
		{
			// Made with no description; it is set on the returned object afterward.
			QuoteGroupTag tag = (QuoteGroupTag)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			tag.Description = description;
			return tag;
		}
	}
}
