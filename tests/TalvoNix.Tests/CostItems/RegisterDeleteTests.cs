using System.Linq;
using System.Windows.Forms;
using TalvoNix.CommonErrorHandling;
using TalvoNix.CostItemServices;
using TalvoNix.CostItemServices.GUI;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.SecurityServices;
using TalvoNix.Tests.Business;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.CostItems
{
    /// <summary>The cost item register's Delete, in the windows of the program's main window.</summary>
    [Collection("MainWindow")]
    public class RegisterDeleteTests
    {
        /// <summary>The job's cost item register with the item's row selected, as a click selects it.</summary>
        static CostItemRegisterDialog ShowRegister(Job job, CostItem selected)
        {
            CostItemRegisterDialog register = (CostItemRegisterDialog)DialogManager.Instance.ShowRegisterDialog(job, CostItemFactory.GetFactory());
            GridViewEx view = register.GridView;
            // Focusing a row does not select it, so the row is also selected. Availability is then
            // recomputed so Delete acts on that row.
            view.FocusedRowHandle = view.GridControlEx.GetRowHandleByKey(view, selected);
            view.SelectRow(view.FocusedRowHandle);
            register.ActionManager.UpdateActionAvailability();
            return register;
        }

        /// <summary>A new job's level-one cost item 1 with its two subordinates 1.1 and 1.2, made as a data source's items are.</summary>
        static CostItem NewJobsWalls()
        {
            BusinessLayer.Initialize();
            CostItemFactory factory = CostItemFactory.GetFactory();
            // The first subordinate of the root becomes 1. The register then shows four rows: the
            // job item, 1, 1.1 and 1.2.
            CostItem walls = factory.CreateSubordinate(factory.GetRootCostItem(BusinessLayer.NewJob()));
            factory.CreateSubordinate(walls);
            factory.CreateSubordinate(walls);
            return walls;
        }

        [Fact]
        public void TheJobItemsDeleteIsRefusedWithItsReasonAndNothingChanges()
        {
            frmMainDialog main = ShellWindow.Start();
            try
            {
                CostItem walls = NewJobsWalls();
                CostItem jobItem = walls.Parent;
                CostItemRegisterDialog register = ShowRegister(walls.Job, jobItem);

                // OnDialog runs the Delete and handles the error dialog it opens. The dialog's
                // only label has to carry the refusal text.
                ShellWindow.OnDialog<ErrorDialog>(() => register.ActionManager.DoAction("EditDelete", InterfaceFlags.Menu), dialog =>
                {
                    Assert.Equal(UIContent.CostItemDeleteJobItem, dialog.Controls.OfType<Label>().Single().Text);
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                Assert.False(jobItem.IsDeleted);
                // All four rows remain, so nothing in the register changed.
                Assert.Equal(4, register.GridView.RowCount);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void AnItemsSubordinatesGoWithIt()
        {
            frmMainDialog main = ShellWindow.Start();
            try
            {
                CostItem walls = NewJobsWalls();
                Job job = walls.Job;
                CostItemRegisterDialog register = ShowRegister(job, walls);

                register.ActionManager.DoAction("EditDelete", InterfaceFlags.Menu);
                // Only the job item is left, so 1.1 and 1.2 went with 1.
                Assert.Equal(new[] { walls.Parent }, CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>());
                Assert.Equal(1, register.GridView.RowCount);
            }
            finally
            {
                main.Close();
            }
        }

        /// <summary>A CBS code typed into an item's cell and Enter move its row (the register sorts by it): Delete takes that item, still picked, not the row Enter went to.</summary>
        [Fact]
        public void DeleteTakesTheItemWhoseTypedCbsCodeMovedItsRow()
        {
            frmMainDialog main = ShellWindow.Start();
            try
            {
                BusinessLayer.Initialize();
                CostItemFactory factory = CostItemFactory.GetFactory();
                CostItem root = factory.GetRootCostItem(BusinessLayer.NewJob());
                // Three level-one items. Row 0 of the grid is the job item, so items[0] is in row
                // 1.
                CostItem[] items = { factory.CreateSubordinate(root), factory.CreateSubordinate(root), factory.CreateSubordinate(root) };
                CostItemRegisterDialog register = ShowRegister(root.Job, items[0]);
                // Pending messages are handled here, so the grid shows its rows before a cell is
                // made current.
                Application.DoEvents();
                DataGridView cells = register.GridView.GridControlEx.Controls.OfType<DataGridView>().Single();

                // Row 1 holds items[0], the selected item. Giving it code 9 sorts it after the
                // other two.
                cells.CurrentCell = cells.Rows[1].Cells["colWbsCode"];
                ShellWindow.TypeInCell(cells, "9", Keys.Enter);
                register.ActionManager.DoAction("EditDelete", InterfaceFlags.Menu);
                // Only items[0] is deleted, even though Enter moved the focus to another row.
                Assert.Equal(new[] { true, false, false }, items.Select(i => i.IsDeleted));
            }
            finally
            {
                main.Close();
            }
        }
    }
}
