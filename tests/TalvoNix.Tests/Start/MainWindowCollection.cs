using Xunit;

namespace TalvoNix.Tests.Start
{
    /// <summary>
    /// The tests that show the main window run alone: libgdiplus draws text through pango, which crashes
    /// when windows of other test classes are drawn on other threads at the same time.
    /// </summary>
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection
    {
    }
}
