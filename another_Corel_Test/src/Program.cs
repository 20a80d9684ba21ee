/*
 * Entry point that hands all work to Main.ImportRegMarks on an STA thread.
 */
using System;

namespace another_Corel_Test
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            another_Corel_Test.Main.ImportRegMarks();
        }
    }
}
