// Stand-in for the Outlook interop assembly (Microsoft.Office.Interop.Outlook). Outlook is a host program
// that can't be had here, so the application only creates mail items. A mail item keeps what is set on it;
// attachments added by value are copied when added, as Outlook does. Display writes the item out as an unsent
// MIME message (an .eml file marked X-Unsent) in the Outlook drafts folder under the user's local
// application data, where a mail program can open it for review. Nothing is sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
	public enum OlItemType { olMailItem = 0 }

	public enum OlImportance { olImportanceLow = 0, olImportanceNormal = 1, olImportanceHigh = 2 }

	public enum OlAttachmentType { olByValue = 1 }

	public interface Application
	{
		object CreateItem(OlItemType ItemType);
	}

	public class ApplicationClass : Application
	{
		public object CreateItem(OlItemType ItemType)
		{
			return new MailItem();
		}
	}

	/// <summary>An e-mail message (see the file header).</summary>
	public class MailItem
	{
		public string To { get; set; }
		public string Subject { get; set; }
		public OlImportance Importance { get; set; } = OlImportance.olImportanceNormal;
		public string HTMLBody { get; set; }
		public Attachments Attachments { get; } = new Attachments();

		/// <summary>The folder that displayed items are written to.</summary>
		private static string DraftsFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook", "Drafts"); }
		}

		/// <summary>Writes the item out as an unsent message in the drafts folder.</summary>
		public void Display(object Modal)
		{
			string boundary = Guid.NewGuid().ToString("N");
			StringBuilder mail = new StringBuilder();
			mail.Append("X-Unsent: 1\r\n");
			mail.Append("To: ").Append(To).Append("\r\n");
			mail.Append("Subject: ").Append(EncodeWord(Subject)).Append("\r\n");
			mail.Append("Importance: ").Append(Importance == OlImportance.olImportanceHigh ? "high" : Importance == OlImportance.olImportanceLow ? "low" : "normal").Append("\r\n");
			mail.Append("MIME-Version: 1.0\r\n");
			mail.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
			AppendPart(mail, boundary, "text/html; charset=utf-8", null, Encoding.UTF8.GetBytes(HTMLBody ?? string.Empty));
			foreach (Attachment attachment in Attachments.Items)
				AppendPart(mail, boundary, "application/octet-stream", attachment.Name, attachment.Content);
			mail.Append("--").Append(boundary).Append("--\r\n");

			Directory.CreateDirectory(DraftsFolder);
			File.WriteAllText(Path.Combine(DraftsFolder, boundary + ".eml"), mail.ToString(), Encoding.ASCII);
		}

		private static void AppendPart(StringBuilder mail, string boundary, string contentType, string fileName, byte[] content)
		{
			mail.Append("--").Append(boundary).Append("\r\n");
			mail.Append("Content-Type: ").Append(contentType).Append("\r\n");
			if (fileName != null)
				mail.Append("Content-Disposition: attachment; filename=\"").Append(EncodeWord(fileName)).Append("\"\r\n");
			mail.Append("Content-Transfer-Encoding: base64\r\n\r\n");
			mail.Append(Convert.ToBase64String(content, Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
		}

		private static string EncodeWord(string text)
		{
			return "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty)) + "?=";
		}
	}

	public class Attachments
	{
		internal List<Attachment> Items { get; } = new List<Attachment>();

		/// <summary>Attaches a copy of the file at the path Source, taken now, named DisplayName (or as the file).</summary>
		public Attachment Add(object Source, object Type, object Position, object DisplayName)
		{
			string path = (string)Source;
			Attachment attachment = new Attachment((string)DisplayName ?? Path.GetFileName(path), File.ReadAllBytes(path));
			Items.Add(attachment);
			return attachment;
		}
	}

	public class Attachment
	{
		internal Attachment(string name, byte[] content)
		{
			Name = name;
			Content = content;
		}

		internal string Name { get; }
		internal byte[] Content { get; }
	}
}
