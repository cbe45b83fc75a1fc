using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using TalvoNix.SecurityServices;

using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Implements the <see cref="IActionConsumer"/> interface and is responsible for actions
    /// regarding the renaming of column captions (<see cref="ActionChangeCaption"/>) and reseting
    /// all modified captions to their original caption (<see cref="ActionResetAllCaptions"/>).
    /// </summary>
    public class GridColumnCaptionController : IActionConsumer {
        /// <summary>
        /// Returns an instance of <see cref="GridColumnCaptionController"/> class.
        /// </summary>
        public static readonly GridColumnCaptionController Instance = new GridColumnCaptionController();

        /// <summary>
        /// <see cref="Action"/> used for renaming the caption of the selected column.
        /// </summary>
        public static Action ActionChangeCaption
        {
            get { return ActionRepository.Instance.GetAction(Instance, "ChangeCaption"); }
        }

        /// <summary>
        /// <see cref="Action"/> used for resetting a caption to its original value.
        /// </summary>
        public static Action ActionResetCaption
        {
            // Each action is looked up by this consumer and a fixed key, so these keys must match
            // the names registered in the action repository.
            get { return ActionRepository.Instance.GetAction(Instance, "ResetCaption"); }
        }

        /// <summary>
        /// <see cref="Action"/> used for renaming all captions of a grid to their original value.
        /// </summary>
        public static Action ActionResetAllCaptions
        {
            get { return ActionRepository.Instance.GetAction(Instance, "ResetAllCaptions"); }
        }

        /// <summary>
        /// Determines whether an action is enabled.
        /// </summary>
        public static bool IsActionEnabled(Action action)
        {
            // Asks the action itself, with this shared instance as consumer and no selected
            // objects or columns, in a user interface context.
            return action.GetIsEnabled(Instance, null, null, new ActionEventArgs(action, null, null, InterfaceFlags.UserInterface));
        }

        #region IActionConsumer Members

        /// <summary>
        /// These captions can be changed without the grid holding focus.
        /// </summary>
        public bool IsFocusRequired
        {
            get { return false; }
        }

        /// <summary>
        /// The consumer places no limit of its own here, so availability, enablement and visibility
        /// rest on the action and the repository.
        /// </summary>
        public bool IsActionAvailable(Action action)
        {
            return true;
        }

        public bool IsActionEnabled(Action action, ActionEventArgs e)
        {
            return true;
        }

        public bool IsActionVisible(Action action, ActionEventArgs e)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Return the type of the dialog (if available) that should be used when performing the
        /// given action.
        /// </summary>
        /// <returns>Null if no dialog should be used.</returns>
        public Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
        {
            // Passes through the dialog type configured on the action; the selected objects and
            // column names do not change it.
            return action.DestinationDialogType;
        }

        private void HandleAction(object sender, ActionEventArgs e)
        {
        }
    }
}
