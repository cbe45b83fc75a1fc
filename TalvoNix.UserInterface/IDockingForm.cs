/*
 * An interface letting a form expose its DevExpress docking manager.
 */
using DevExpress.XtraBars.Docking;

namespace TalvoNix.UserInterface
{
    public interface IDockingForm
    {
        DockManager DockManager { get; }
    }
}
