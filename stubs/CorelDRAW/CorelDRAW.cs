// A stand-in for CorelDRAW, not CorelDRAW: it answers the automation calls that the Launcher makes.
using System;
using System.Runtime.InteropServices;

namespace CorelDRAW
{
    [ProgId("CorelDraw.Application")]
    public class Application
    {
        private readonly string version = Environment.GetEnvironmentVariable("CORELDRAW_VERSION");

        public Application()
        {
            if (version == null || (GetType() != typeof(Application) && GetType().Name != "Application" + version))
                throw new COMException("Not running");
        }

        public object ActiveDocument
        {
            get { return Environment.GetEnvironmentVariable("CORELDRAW_DOCUMENT"); }
        }

        // The stand-in's GMS manager is the application itself.
        public Application GMSManager
        {
            get { return this; }
        }

        public void InitializeVBA()
        {
        }

        /// <summary>
        /// This stub only writes a line to the console, whereas CorelDRAW's GMSManager.RunMacro
        /// runs the named macro.
        /// </summary>
        public void RunMacro(string module, string macro, params object[] parameters)
        {
            Console.WriteLine("CorelDRAW {0} ran {1} of module {2} on {3}", version, macro, module, ActiveDocument ?? "no document");
        }
    }

    [ProgId("CorelDraw.Application.16")]
    public class Application16 : Application
    {
    }

    [ProgId("CorelDraw.Application.15")]
    public class Application15 : Application
    {
    }

    [ProgId("CorelDraw.Application.14")]
    public class Application14 : Application
    {
    }
}
