/*
 * Entry point that hands all work to Main.ExportDocument on an STA thread.
 */
using System;

namespace Corel_Exporter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Corel_Exporter.Main.ExportDocument();
        }
    }
}
