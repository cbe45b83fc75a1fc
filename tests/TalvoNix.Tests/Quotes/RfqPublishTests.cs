using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.QuoteServices;
using TalvoNix.Tests.Business;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
	[Collection(BusinessLayer.Collection)]
	public class RfqPublishTests
	{
		/// <summary>
		/// The publisher leaves its mail as a file in this folder. The test finds it by comparing
		/// the folder's files.
		/// </summary>
		static readonly string Drafts = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook", "Drafts");

		/// <summary>The HTML body of a mail the publisher left for review.</summary>
		static string Body(string mailFile)
		{
			string mail = File.ReadAllText(mailFile);
			// Takes the first text/html part in base64 with CRLF line ends. FromBase64String skips
			// the CRLFs that break the encoded lines.
			Match part = Regex.Match(mail, "Content-Type: text/html; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n(?<body>[A-Za-z0-9+/=\r\n]+)");
			return Encoding.UTF8.GetString(Convert.FromBase64String(part.Groups["body"].Value));
		}

		[Fact]
		public void PublishedRfqReachesTheSellerAsADocumentAndUndoTakesThePublicationBack()
		{
			QuoteJob scene = new QuoteJob();
			RFQSeller seller = scene.AddSeller("Acme Concrete");
			seller.PublishToFile = false;
			seller.PublishByEmail = true;
			seller.Email = "jo@acme.example";
			ArrayList sellers = new ArrayList { seller };
			Job[] jobs = { scene.Job };
			// Files already there are left out, so only this publish's mail is found. The folder
			// may not exist yet.
			string[] before = Directory.Exists(Drafts) ? Directory.GetFiles(Drafts) : new string[0];

			// The RFQ record's Publish: the document goes out, then the RFQ is marked published, with the undo kept.
			RFQPublisher publisher = new RFQPublisher(scene.Rfq, sellers, DateTime.Now);
			publisher.Publish();
			Assert.True(publisher.IsPublished);
			// The undo is made before Publish runs, as the record keeps it, and it is run only at
			// the end.
			IRequest undo = BusinessObjectFactory.GetWorkRequest(jobs, scene.Rfq, "UnPublish", false, true, false, false, "Publish cancelled", null, sellers);
			BusinessObjectFactory.RequestWork(jobs, scene.Rfq, "Publish", true, false, "Published RFQ", null, sellers, publisher.PublicationDate.ToUniversalTime());

			Assert.True(scene.Rfq.IsStatusPublished);
			Assert.Equal(RFQ.StatusPublished, seller.Status);
			// Exactly one new mail for the one seller.
			string mailFile = Directory.GetFiles(Drafts).Except(before).Single();
			string body = Body(mailFile);
			Assert.Contains("Footings", body);
			Assert.Contains("Walls", body);
			// The address is in the headers, not the body, so the whole file is searched.
			Assert.Contains("jo@acme.example", File.ReadAllText(mailFile));

			BusinessObjectFactory.RequestWorkCommon(undo);
			Assert.False(scene.Rfq.IsStatusPublished);
			Assert.Equal(RFQ.StatusNew, seller.Status);
		}

		[Fact]
		public void PublishedRfqLineKeepsItsPublishedDescriptionWhenTheJobIsLoadedAgain()
		{
			QuoteJob scene = new QuoteJob();
			ArrayList sellers = new ArrayList { scene.AddSeller("Acme Concrete") };
			BusinessObjectFactory.RequestWork(new[] { scene.Job }, scene.Rfq, "Publish", true, false, "Published RFQ", null, sellers, DateTime.Now);
			// Changed after publishing. The published line must keep "Footings".
			scene.Footings.Description = "Deep footings";
			scene.Job.Save();
			scene.Job.Close();

			// Loaded again from the saved job, so the line comes from storage.
			scene.Job.Load(true, false);
			RFQ rfq = RFQFactory.GetFactory().GetRFQ(scene.Job, scene.Rfq.UID);
			Assert.Equal("Footings", rfq.RFQCostItems.Single(line => line.ItemUID == scene.Footings.UID).Description);
		}
	}
}
