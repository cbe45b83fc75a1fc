namespace TalvoNix.ServiceProviders
{
	public static class StringExtensions
	{
		/// <summary>The text with its line breaks taken out (each CR LF, CR or LF becomes a space).</summary>
		public static string RemoveLineFeedCarriageReturn(this string text)
		{
			return text == null ? null : text.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
		}
	}
}
