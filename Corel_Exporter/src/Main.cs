/*
 * Exports a document by asking the launcher to run one named macro.
 */
using System;

namespace Corel_Exporter
{
    internal class Main
    {
        public Main()
        {
        }

        [STAThread]
        public static void ExportDocument()
        {
            Launcher.Launcher.LaunchMacro("Main.ExportDocToCM3");
        }
    }
}
