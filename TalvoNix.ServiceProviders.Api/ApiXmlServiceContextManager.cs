/*
 * Context manager for ApiXmlServiceConsumer. It takes the active MDI parent from DialogManager and
 * adds no menu actions. When the base class leaves a response unhandled, it refreshes the parent
 * window and shows the response XML in an import results dialog.
 */
using System;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;
using System.Xml.Linq;

namespace TalvoNix.ServiceProviders.Api
{
	public class ApiXmlServiceContextManager : HDServiceContextManager<ApiXmlServiceConsumer>
	{
		public override Form ActiveMdiParent
		{
			get { return DialogManager.Instance.ActiveMdiParent; }
		}

		public override TalvoNix.SecurityServices.Action[] CreateMenu(String serviceType, String actionIdentifier, String actionCaption,
			params ModuleFlags[] flags)
		{
			return null;
		}

		protected override bool ProcessResponseXml(IHDServiceProvider provider, String responseXml)
		{
			if (!base.ProcessResponseXml(provider, responseXml))
			{
				ActiveMdiParent?.Refresh();
				if (responseXml != null)
				{
					using (ImportResultsDialog dialog = new ImportResultsDialog(false))
					{
						// XDocument.Parse re-indents the XML for display, and malformed XML throws
						// here.
						dialog.Message = XDocument.Parse(responseXml).ToString();
						dialog.ShowDialog();
					}
				}
			}

			return true;
		}
	}
}
