using System;

namespace another_Corel_Test
{
    class Main
    {
        [STAThread]
        public static void a()
        {
            Launcher.Launcher.LaunchMacro("Main.ImportRegMarksFromCM3");
        }
    }
}
