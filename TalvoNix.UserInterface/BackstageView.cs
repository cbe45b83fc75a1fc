/*
 * Declares a delegate type for handlers that receive SavedViewReportEnabledEventArgs.
 */
namespace TalvoNix.UserInterface
{
    public delegate void SavedViewReportIsEnabledEventHandler(object sender, SavedViewReportEnabledEventArgs e);
}
