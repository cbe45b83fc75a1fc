using System;
using System.Data;

namespace TalvoNix.JobServices
{
	/// <summary>A note: text attached to another object, which it names by ParentUID.</summary>
	[Serializable]
	public class Notes : BusinessObject
	{
		protected Notes()
		{
		}

		protected Notes(Job job, NotesFactory factory)
			: base(job, factory)
		{
		}

		protected Notes(Job job, object[] columnValues, NotesFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>The UID of the object the note belongs to.</summary>
		[DatabaseColumn("ParentUID", SqlDbType.UniqueIdentifier, 16)]
		public virtual Guid ParentUID
		{
			get { return GetColumnGuid("ParentUID"); }
			set { SetColumnValueDirect("ParentUID", ConvertGuid(value)); }
		}

		[DatabaseColumn("Text", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Text
		{
			get { return GetColumnString("Text"); }
			set { SetColumnValueDirect("Text", value); }
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
