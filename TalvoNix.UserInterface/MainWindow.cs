/*
 * Declares two contracts: a controller that registers and unregisters controls, reports whether
 * their input is locked and enables them, and a named relation linking a parent table's column to
 * a child table's column.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public interface IInputController
    {
        void AddControlee(Control controlee);
        void RemoveControlee(Control Controlee);
        bool IsInputLocked(Control control);
        bool IsInputLockedIgnoringJobLock(Control control);
        void SetControlEnabled(Control control, bool enabled);
    }

    public interface IRelation
    {
        string RelationName { get; }
        string ParentTableName { get; }
        string ParentColumnName { get; }
        string ChildTableName { get; }
        string ChildColumnName { get; }
    }
}
