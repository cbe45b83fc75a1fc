/*
 * Registers a single service type, ImportApiXml, whose callback passes the incoming XML to
 * APIXmlProcessor.Process and returns that result as the response string, showing a wait cursor
 * until processing ends.
 */
using System;
using System.Windows.Forms;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
	public class ApiXmlServiceConsumer : HDServiceConsumer
	{
		public const string ImportApiXml = "ImportApiXml";

		public ApiXmlServiceConsumer()
		{
			RegisterCallback(ImportApiXml, new HDServiceCallbackDelegate(DoImportApiXml));
		}

		public override string[] ServiceTypes => new[] { ImportApiXml };

		private string DoImportApiXml(IHDServiceRequest request, string xmlIn, String providerName, Object context)
		{
			using (new WaitCursor())
			{
				return APIXmlProcessor.Process(xmlIn);
			}
		}
	}
}
