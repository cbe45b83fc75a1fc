/*
 * Narrows the enabled and visible state of commitment detail actions according to the selected
 * details and their commitments. It also has handlers that set each selected detail's
 * CommittedCost, either to its full total price or to what is left after other details of the same
 * quote item. A further handler adds job tracking details by reflection through the progress item
 * factory's register dialog type. Every method reads the selection through GetSelectedObjects.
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
using TalvoNix.CostItemServices;
using TalvoNix.UtilityServices.Configuration;
using System.Reflection;
using TalvoNix.SecurityServices;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices.GUI
{
    public class CommitmentDetailFactoryActionConsumer : BusinessObjectFactoryActionConsumer
    {
         public CommitmentDetailFactoryActionConsumer(CommitmentDetailFactory factory)
            : base(factory)
        { }

         /// <summary>
         /// Starts from the base result and can only turn an action off. The cast means e must be a
         /// BusinessObjectActionEventArgs. For the commit actions, an empty selection, any
         /// committed detail or any detail without a quote item disables them. For EditDelete, an
         /// empty selection leaves it enabled.
         /// </summary>
         public override bool IsActionEnabled(Action action, ActionEventArgs e)
         {
             bool isEnabled = base.IsActionEnabled(action, e);

             if (isEnabled)
             {
                 BusinessObjectActionEventArgs args = (BusinessObjectActionEventArgs)e;
                 List<CommitmentDetail> details = GetSelectedObjects(args);

                 if (action.Identifier == "AddJobTrackingDetail")
                 {
                     // Requires at least one selected detail, and every detail must have a
                     // committed commitment and a cost item.
                     isEnabled = args.Job.IsJobTrackingActive &&
                                 !args.Job.IsTrackingByAccount &&
                                 details.Count > 0 &&
                                 !details.Any(d => !d.Commitment.IsCommitted || d.CostItem == null);
                 }
                 else if (action.Identifier == "CommitAll" || action.Identifier == "CommitRemaining")
                 {
                     isEnabled = details.Count > 0 &&
                                 !details.Any(d => d.Commitment.IsCommitted || d.QuoteItem == null);
                 }
                 else if (action.Identifier == "EditDelete")
                 {
                     isEnabled = !details.Any(d => d.Commitment.IsCommitted);
                 }

             }

             return isEnabled;
         }

         public override bool IsActionVisible(Action action, ActionEventArgs e)
         {
             bool isVisible = base.IsActionVisible(action, e);

             if (isVisible)
             {
                 if (action.Identifier == "CommitAll" || action.Identifier == "CommitRemaining")
                 {
                     // Commit actions appear only when the parent form is a
                     // CommitmentRecordDialog.
                     isVisible = e.ParentForm is CommitmentRecordDialog;
                 }
                 else if (action.Identifier == "AddJobTrackingDetail")
                 {
                     BusinessObjectActionEventArgs args = (BusinessObjectActionEventArgs)e;
                     // Also shown in any detail view, not only in the record dialog.
                     isVisible = e.ParentForm is CommitmentRecordDialog ||
                                 args.ActualView.IsDetailView;
                 }
             }

             return isVisible;
         }


        private void HandleAddJobTrackingDetail(object sender, BusinessObjectActionEventArgs e)
        {
            // Details without a cost item are dropped, and nothing happens when none remain.
            List<CommitmentDetail> details = GetSelectedObjects(e).Where(d => d.CostItem != null).ToList();

            if (details.Count > 0)
            {
                AddProgressItemDetail(details);
            }
        }

        private void HandleCommitAll(object sender, BusinessObjectActionEventArgs e)
        {
            List<CommitmentDetail> details = GetSelectedObjects(e);
            foreach (CommitmentDetail detail in details)
            {
                double totalPrice = detail.TotalPrice;

                // One property work request is made per detail, with the detail's full TotalPrice
                // as the new CommittedCost.
                BusinessObjectFactory.RequestWorkOnProperty(new Job[] { e.Job }, detail, "CommittedCost", true, totalPrice);
            }
        }

        private void HandleCommitRemaining(object sender, BusinessObjectActionEventArgs e)
        {
            List<CommitmentDetail> details = GetSelectedObjects(e);

            foreach (CommitmentDetail detail in details)
            {
                double totalPrice = detail.TotalPrice;

                // Sums CommittedCost over the job's other details for the same quote item, leaving
                // this detail out. For example, a total of 1000 with others at 300 and 200 gives
                // 500. No lower bound is applied to the result.
                double alreadyCommitted =
                    CommitmentDetailFactory.GetFactory()
                                           .GetCommitmentDetails(e.Job, detail.QuoteItem)
                                           .Where(d => d != detail)
                                           .Sum(d => d.CommittedCost);

                double remaining = totalPrice - alreadyCommitted;

                BusinessObjectFactory.RequestWorkOnProperty(new Job[] { e.Job }, detail, "CommittedCost", true, remaining);
            }
        }

        private void AddProgressItemDetail(List<CommitmentDetail> details)
        {
            // Finds the progress item factory by its type name, then finds the public static
            // AddDetailForCostItem on that factory's register dialog type.
            Type factoryType = BusinessObjectManager.Instance.GetFactoryByTypeName("TalvoNix.JobProgressServices.ProgressItemFactory").GetRegisterDialogType();

            MethodInfo detailMethod = factoryType.GetMethod("AddDetailForCostItem", BindingFlags.Public | BindingFlags.Static);
            // Distinct makes a cost item shared by several details get a single call.
            foreach (CostItem item in details.Where(d => d.CostItem != null).Select(d=>d.CostItem).Distinct())
            {
                detailMethod.Invoke(factoryType, new object[] {item});
            }
        }

        /// <summary>
        /// A null selection yields an empty list. Cast throws if any selected object is not a
        /// CommitmentDetail.
        /// </summary>
        private List<CommitmentDetail> GetSelectedObjects(BusinessObjectActionEventArgs e)
        {
            List<CommitmentDetail> details = new List<CommitmentDetail>();
            if (e.SelectedObjects != null)
            {
                details.AddRange(e.SelectedObjects.Cast<CommitmentDetail>());
            }

            return details;
        }
    }
}
