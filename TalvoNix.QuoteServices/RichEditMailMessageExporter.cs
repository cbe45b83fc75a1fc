using System;
using DevExpress.XtraRichEdit;

using Outlook=Microsoft.Office.Interop.Outlook;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// Puts a document into an e-mail: the document, as HTML, becomes the mail item's body.
	/// </summary>
	public class RichEditMailMessageExporter
	{
		private RichEditDocumentServer mServer;
		private Outlook.MailItem mMailItem;

		public RichEditMailMessageExporter( RichEditDocumentServer server, Outlook.MailItem mailItem )
		{
			mServer = server;
			mMailItem = mailItem;
		}

		public void Export()
		{
			mMailItem.HTMLBody = mServer.HtmlText;
		}
	}
}
