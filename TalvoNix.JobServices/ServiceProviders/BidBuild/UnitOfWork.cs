using System;
using System.Text;

namespace TalvoNix.ServiceProviders.BidBuild
{
	public static class UnitOfWork
	{
		/// <summary>The messages of the exception and the exceptions inside it, one a line, skipping wrappers that add nothing.</summary>
		public static string GetExceptionText(Exception exception)
		{
			StringBuilder text = new StringBuilder();
			string previous = null;
			for (Exception current = exception; current != null; current = current.InnerException)
			{
				// A wrapper made without a message of its own carries the default text of its type.
				if (current.InnerException != null && current.Message.StartsWith("Exception of type '", StringComparison.Ordinal))
				{
					continue;
				}
				if (current.Message != previous)
				{
					if (text.Length > 0)
					{
						text.Append(Environment.NewLine);
					}
					text.Append(current.Message);
					previous = current.Message;
				}
			}
			return text.ToString();
		}
	}
}
