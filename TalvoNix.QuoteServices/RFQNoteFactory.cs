/*
 * RFQNoteFactory keeps one shared instance, built statically and set up by Initialize with a
 * prototype RFQNote and the "RFQNotes" table; Initialize must run before the factory is used.
 * Notes are found by the pair of ParentUID and Field through GetCommand. New notes come from
 * CreateBusinessObject, which gets MyCreateCommand to build the RFQNote and a GetCommand for the
 * same pair. Calls without a field name pass an empty string as Field, and stored rows become
 * RFQNote objects through CreateExistingBusinessObject.
 */
using System;

using System.Windows.Forms;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;

namespace TalvoNix.QuoteServices
{
  public class RFQNoteFactory : NotesFactory
  {
    private static readonly RFQNoteFactory mInstance = new RFQNoteFactory();

    public static void Initialize()
    {
      mInstance.Init(new RFQNote(), "RFQNotes");
    }

    private RFQNoteFactory()
    {
    }

    public static RFQNoteFactory GetFactory()
    {
      return mInstance;
    }

    public RFQNote CreateRFQNote(Job job, string fieldName, RFQ rfq)
    {
      return (RFQNote)CreateNotes(job, fieldName, rfq);
    }

    public RFQNote GetRFQNote(Job job, RFQ rfq)
    {
      // Field is given as an empty string, so this finds only the note whose Field matches that
      // value, not a note tied to a named field.
      return (RFQNote)base.GetBusinessObject(job, new GetCommand(rfq, ""));
    }

    //GetRFQNote() method based on UID
    public RFQNote GetRFQNote(Job job, Guid UID)
    {
      return (RFQNote)base.GetNotes(job, UID);
    }

    public RFQNote GetRFQNote(Job job, RFQ rfq, string fieldName)
    {
      return (RFQNote)base.GetBusinessObject(job, new GetCommand(rfq, fieldName));
    }

    protected override Notes CreateNotes(Job job, BusinessObject parent)
    {
      // The create and get commands share the same parent and field name, so the lookup and the
      // new note agree on the same ParentUID and Field pair.
      return (Notes)CreateBusinessObject(job,
        new MyCreateCommand(job, parent, ""),
        new GetCommand(parent, ""));
    }

    protected Notes CreateNotes(Job job, string fieldName, BusinessObject parent)
    {
      return (Notes)CreateBusinessObject(job,
     new MyCreateCommand(job, parent, fieldName),
     new GetCommand(parent, fieldName));
    }

    protected class GetCommand : GetBusinessObjectCommand
    {
      public GetCommand(BusinessObject parent, string fieldName)
      {
        // A null parent is stored as Guid.Empty, so the lookup then matches notes without an RFQ.
        mColumnValues["ParentUID"] = (parent == null ? Guid.Empty : parent.UID);
        mColumnValues["Field"] = fieldName;
      }
    }

    protected class MyCreateCommand : CreateCommand
    {
      private string mFieldName;

      protected string FieldName
      {
        get { return mFieldName; }
      }

      public MyCreateCommand(Job job, BusinessObject parent, string fieldname)
        : base(job, parent)
      {
        mFieldName = fieldname;
      }

      public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
      {
        if (Parent == null)
        {
          // Without a parent, ParentUID and Field are left unset on the new note.
          return new RFQNote(Job, (RFQNoteFactory)factory);
        }
        else
        {
          // Parent is cast to RFQ, so any parent passed to this command must be an RFQ.
          return new RFQNote(Job, (RFQ)Parent, FieldName, (RFQNoteFactory)factory);
        }
      }
    }

    protected override BusinessObject CreateExistingBusinessObject(
      Job job,
      object[] columnValues)
    {
      return new RFQNote(job, columnValues, this);
    }

    public RFQNote[] GetRFQNotes(Job job, Guid rfqUID)
    {
      // Every note whose ParentUID equals rfqUID is returned, whatever its Field value, converted
      // to an RFQNote array.
      return (RFQNote[])GetBusinessObjects(job, "ParentUID", rfqUID).ToArray(typeof(RFQNote));
    }
  }
}
