/*
 * Decides which commands are enabled for selected commitments. For the new and delete actions it
 * replaces the base class's answer, and for every other action it keeps that answer.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.UserInterface;
using TalvoNix.ResourceServices;
using TalvoNix.QuoteServices;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.SecurityServices;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices.GUI
{
    public class CommitmentFactoryActionConsumer : BusinessObjectFactoryActionConsumer
    {
         public CommitmentFactoryActionConsumer(CommitmentFactory factory)
            : base(factory)
        { }

         /// <summary>
         /// Unlike the detail consumer, these results replace the base decision: New is always
         /// enabled and Delete needs a selection.
         /// </summary>
         public override bool IsActionEnabled(Action action, ActionEventArgs e)
         {
             // The base result is returned unchanged for any identifier other than the two checked
             // below.
             bool isEnabled = base.IsActionEnabled(action, e);

             // This cast runs for every action, not only the two handled here, and throws if e is
             // not a BusinessObjectActionEventArgs.
             BusinessObjectActionEventArgs args = (BusinessObjectActionEventArgs)e;
             List<Commitment> commitments = GetSelectedObjects(args);
             if (action.Identifier == "EditNew")
             {
                 isEnabled = true;
             }
             else if (action.Identifier == "EditDelete")
             {
                 isEnabled = commitments.Count > 0;
             }
             return isEnabled;
         }

         /// <summary>
         /// Copies the selection into a new list. A null selection gives an empty list, which
         /// disables Delete. Cast throws if any selected item is not a Commitment.
         /// </summary>
         private List<Commitment> GetSelectedObjects(BusinessObjectActionEventArgs e)
         {
             List<Commitment> commitments = new List<Commitment>();
             if (e.SelectedObjects != null)
             {
                 commitments.AddRange(e.SelectedObjects.Cast<Commitment>());
             }

             return commitments;
         }
    }
}
