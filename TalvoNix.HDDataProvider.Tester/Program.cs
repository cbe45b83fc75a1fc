/*
 * WinForms entry point that shows Form1 as the main window and returns when it closes.
 */
using System;
using System.Windows.Forms;

namespace TalvoNix.HDDataProvider.Tester;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        // This has to run before the first window is created.
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new Form1());
    }
}
