using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the attachments.</summary>
	public class AttachmentFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The single shared factory; Initialize binds it to the Attachments table with an
		/// Attachment prototype.
		/// </summary>
		private static readonly AttachmentFactory mInstance = new AttachmentFactory();

		public static void Initialize()
		{
			mInstance.Init(new Attachment(), "Attachments");
		}

		private AttachmentFactory()
		{
		}

		public static AttachmentFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>Opens each attachment's file in the program the system opens it with.</summary>
		public void OpenAttachments(Job job, ArrayList attachments)
		{
			// Every element must be an Attachment: any other type throws on the cast, and a null
			// element throws when its Directory is read.
			foreach (Attachment attachment in attachments)
			{
				// A null directory or file name counts as empty. With no file name, the path is
				// the directory alone.
				string path = Path.Combine(attachment.Directory ?? string.Empty, attachment.FileName ?? string.Empty);
				// UseShellExecute makes the system open the file with its associated program. A
				// file that fails to start throws and stops the files after it.
				Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
			}
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Attachment(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// Default objects are always new, with nothing to look them up by.
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				// The factory passed in must be an AttachmentFactory; any other type throws on the
				// cast.
				return new Attachment(mJob, (AttachmentFactory)factory);
			}
		}
	}
}
