using System;
using System.Collections;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the notes of one kind of parent object.</summary>
	public abstract class NotesFactory : BusinessObjectFactory
	{
		protected NotesFactory()
		{
		}

		/// <summary>Makes (or finds) the note of the parent.</summary>
		protected abstract Notes CreateNotes(Job job, BusinessObject parent);

		public Notes CreateNotesFor(Job job, BusinessObject parent)
		{
			return CreateNotes(job, parent);
		}

		public Notes GetNotes(Job job, Guid uid)
		{
			return (Notes)GetBusinessObject(job, uid);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			ArrayList parents = DefaultParentBusinessObjects;
			return CreateNotes(job, parents != null && parents.Count > 0 ? (BusinessObject)parents[0] : null);
		}

		/// <summary>Makes a note for a parent (or for none).</summary>
		protected abstract class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;
			private readonly BusinessObject mParent;

			protected CreateCommand(Job job, BusinessObject parent)
			{
				mJob = job;
				mParent = parent;
			}

			protected Job Job
			{
				get { return mJob; }
			}

			protected BusinessObject Parent
			{
				get { return mParent; }
			}
		}
	}
}
