/*
 * Adjusts actions for RFQ attachment rows: new, cut and paste are hidden, open and delete are
 * shown, and any other action keeps the base visibility. Opening gathers each distinct underlying
 * attachment from the selection and opens them all in one call.
 */
using System.Collections;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.SecurityServices;

namespace TalvoNix.QuoteServices.GUI
{
	public class RFQAttachmentFactoryActionConsumer : BusinessObjectFactoryActionConsumer
	{
		public RFQAttachmentFactoryActionConsumer(RFQAttachmentFactory factory) : base(factory)
		{			
		}

		public override bool IsActionVisible(Action action, ActionEventArgs e)
		{
			bool visible = base.IsActionVisible(action, e);

			BusinessObjectActionEventArgs eventArgs = (BusinessObjectActionEventArgs)e;
			if (action.Identifier == "EditNew" || action.Identifier == "EditCut" ||
				action.Identifier == "EditPaste")
			{
				visible = false;
			}
			else if (action.Identifier == "EditOpen" || action.Identifier == "EditDelete")
			{
				visible = true;
			}

			return visible;
		}

		protected override void HandleActionOpen(object sender, BusinessObjectActionEventArgs e)
		{
			ArrayList attachments = new ArrayList();

			if (e.SelectedObjects != null)
			{
				foreach (RFQAttachment rfqAttach in e.SelectedObjects)
				{
					// The IndexOf check removes duplicates, so two RFQ attachments that share one
					// attachment open it only once.
					if (attachments.IndexOf(rfqAttach.Attachment) < 0) attachments.Add(rfqAttach.Attachment);
				}

				AttachmentFactory.GetFactory().OpenAttachments(e.Job, attachments);
			}
		}
	}

}
