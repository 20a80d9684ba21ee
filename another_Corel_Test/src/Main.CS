using System;

namespace another_Corel_Test
{
    class Main
    {
        [STAThread]
        public static void ImportRegMarks()
        {
            Launcher.Launcher.LaunchMacro("Main.ImportRegMarksFromCM3");
        }
    }
}
