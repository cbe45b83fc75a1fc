/*
 * An RFQNote is a notes record tied to an RFQ through its ParentUID column, with an optional field
 * name kept in the Field column. Each constructor either starts a note for a job, sets ParentUID
 * and Field from a given RFQ and name, or loads a stored row from column values. The RFQ property
 * turns ParentUID back into an RFQ through the RFQFactory singleton. GetLikeInstance uses that RFQ
 * to find the matching note under another parent.
 */
using System;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

using SqlDbType = System.Data.SqlDbType;

namespace TalvoNix.QuoteServices
{
  [Serializable]
  public class RFQNote : JobServices.Notes
  {
    protected internal RFQNote()
    {
    }

    protected internal RFQNote(
      JobServices.Job job,
      RFQNoteFactory factory)
      : base(job, factory)
    {
    }

    protected internal RFQNote(
      JobServices.Job job,
      RFQ rfq,
      RFQNoteFactory factory)
      : base(job, factory)
    {
      // ParentUID is read from rfq, so rfq must not be null here.
      this.ParentUID = rfq.UID;
    }

    protected internal RFQNote(
      JobServices.Job job,
      RFQ rfq,
      string fieldName,
      RFQNoteFactory factory)
      : base(job, factory)
    {
      this.ParentUID = rfq.UID;
      this.Field = fieldName;
    }

    protected internal RFQNote(JobServices.Job job, object[] columnValues, RFQNoteFactory factory)
      : base(job, columnValues, factory)
    {
    }

    [DatabaseColumn("ParentUID", SqlDbType.UniqueIdentifier, 16,
              FactoryName = "TalvoNix.QuoteServices.RFQFactory", IsOwner = true)]
    public override Guid ParentUID
    {
      get
      {
        return GetColumnGuid("ParentUID");
      }
      set
      {
        SetColumnValueDirect("ParentUID", ConvertGuid(value));
      }
    }

    [DatabaseColumn("Field", System.Data.SqlDbType.NVarChar, 50)]
    public string Field
    {
      get
      {
        return GetColumnString("Field");
      }
      set
      {
        SetColumnValueDirect("Field", value);
      }
    }

    public RFQ RFQ
    {
      get
      {
        // An empty ParentUID means the note has no RFQ, so null is returned without a factory
        // lookup.
        if (ParentUID == Guid.Empty)
        {
          return null;
        }
        else
        {
          return RFQFactory.GetFactory().GetRFQ(mJob, ParentUID);
        }
      }
    }

    public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
    {
      RFQNote likeThis = null;

      RFQ thisRFQ = this.RFQ;
      // The RFQ's own counterpart under the given parent is found first; if this note has no RFQ
      // or there is no counterpart, the result stays null.
      RFQ likeParent = thisRFQ == null ? null : (RFQ)thisRFQ.GetLikeInstance(job, parent);
      if (likeParent != null)
      {
        // The counterpart note is looked up by the counterpart RFQ and this note's Field value, so
        // a note for one field maps to the note for the same field, or to null if none exists.
        likeThis = ((RFQNoteFactory)mFactory).GetRFQNote(job, likeParent, this.Field);
      }

      return likeThis;
    }
  }
}
