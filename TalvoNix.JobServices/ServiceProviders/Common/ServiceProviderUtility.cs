using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace TalvoNix.ServiceProviders.Common
{
	public static class ServiceProviderUtility
	{
		/// <summary>The document as UTF-8 XML text, with its declaration.</summary>
		public static string ToUTF8(this XDocument document)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				// UTF8Encoding(false) writes no byte-order mark, so the text starts with the XML
				// declaration rather than an invisible character.
				using (XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false)))
				{
					document.Save(writer);
					writer.Flush();
				}
				return new UTF8Encoding(false).GetString(stream.ToArray());
			}
		}
	}
}
