using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// Builds the response to an API request: an HD element holding the errors and warnings that
	/// stopped the request (Errors/Error, Warnings/Warning), to which the results of each job are
	/// added under Jobs.
	/// </summary>
	public static class ResponseXmlBuilder
	{
		public const string RootElementName = "HD";

		public static XElement GetRootXml(IEnumerable<string> errors, IEnumerable<string> warnings)
		{
			XElement root = new XElement(RootElementName);
			if (errors != null && errors.Any())
			{
				root.Add(new XElement("Errors", errors.Select(error => new XElement("Error", error))));
			}
			if (warnings != null && warnings.Any())
			{
				root.Add(new XElement("Warnings", warnings.Select(warning => new XElement("Warning", warning))));
			}
			return root;
		}

		public static string ToUTF8(XElement root)
		{
			return new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).ToUTF8();
		}

		public static string ToUTF8(IEnumerable<string> errors, IEnumerable<string> warnings)
		{
			return ToUTF8(GetRootXml(errors, warnings));
		}
	}
}
