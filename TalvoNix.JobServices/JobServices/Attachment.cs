using System;
using System.Data;
using System.IO;
using TalvoNix.JobServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.JobServices
{
	/// <summary>A file attached to the job.</summary>
	[Serializable]
	public class Attachment : BusinessObject
	{
		/// <summary>
		/// Parameterless form serves only as the prototype AttachmentFactory.Initialize registers.
		/// </summary>
		protected internal Attachment()
		{
		}

		protected internal Attachment(Job job, AttachmentFactory factory)
			: base(job, factory)
		{
		}

		protected internal Attachment(Job job, object[] columnValues, AttachmentFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Description is the first human-readable column, ahead of the file details.
		/// </summary>
		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		/// <summary>
		/// FileName and Directory are stored apart and joined only when used. Each is capped at 255
		/// characters, so the joined path can be longer than either column.
		/// </summary>
		[DatabaseColumn("FileName", SqlDbType.NVarChar, 255)]
		public string FileName
		{
			get { return GetColumnString("FileName"); }
			set { SetColumnValueDirect("FileName", value); }
		}

		[DatabaseColumn("Directory", SqlDbType.NVarChar, 255)]
		public string Directory
		{
			get { return GetColumnString("Directory"); }
			set { SetColumnValueDirect("Directory", value); }
		}

		/// <summary>The attached file, in its directory under its file name; null when no file name is set.</summary>
		public FileReference AttachedFile
		{
			// A null Directory counts as empty, so a bare file name stays a relative path. For
			// example, "C:\Docs" and "a.pdf" give "C:\Docs\a.pdf". Path.Combine drops the
			// directory when FileName is itself rooted.
			get { return string.IsNullOrEmpty(FileName) ? null : new FileReferenceLocalPath(Path.Combine(Directory ?? string.Empty, FileName)); }
		}

		[DatabaseColumn("FileType", SqlDbType.NVarChar, 50)]
		public string FileType
		{
			get { return GetColumnString("FileType"); }
			set { SetColumnValueDirect("FileType", value); }
		}

		/// <summary>
		/// Stored as a float; nothing here fixes its unit.
		/// </summary>
		[DatabaseColumn("FileSize", SqlDbType.Float, 8)]
		public double FileSize
		{
			get { return GetColumnDouble("FileSize"); }
			set { SetColumnValueDirect("FileSize", value); }
		}

		/// <summary>
		/// The person who attached the file is plain text of up to 50 characters, not a contact
		/// reference.
		/// </summary>
		[DatabaseColumn("AttachedBy", SqlDbType.NVarChar, 50)]
		public string AttachedBy
		{
			get { return GetColumnString("AttachedBy"); }
			set { SetColumnValueDirect("AttachedBy", value); }
		}

		/// <summary>
		/// No IsDateOnly flag, so the time of day is kept too.
		/// </summary>
		[DatabaseColumn("DateAttached", SqlDbType.DateTime, 8)]
		public DateTime DateAttached
		{
			get { return GetColumnDateTime("DateAttached"); }
			set { SetColumnValueDirect("DateAttached", value); }
		}

		/// <summary>
		/// Five fixed user-tag slots, each holding only the UID of a tag from UserTagFactory.
		/// </summary>
		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetColumnValueDirect("UserTag1UID", value); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetColumnValueDirect("UserTag2UID", value); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetColumnValueDirect("UserTag3UID", value); }
		}

		[DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag4UID
		{
			get { return GetColumnGuid("UserTag4UID"); }
			set { SetColumnValueDirect("UserTag4UID", value); }
		}

		[DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag5UID
		{
			get { return GetColumnGuid("UserTag5UID"); }
			set { SetColumnValueDirect("UserTag5UID", value); }
		}
	}
}
