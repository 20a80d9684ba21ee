/*
 * Starts CorelDRAW through COM late binding and runs a named macro from the CuttingMaster3 project
 * through its GMSManager. Versioned ProgIDs are tried newest first, then the unversioned one, and
 * the first success stops the search.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Launcher
{
    public class Launcher
    {

        public static bool LaunchMacro(string macroname)
        {
            var succeeded = default(bool);
            // Each later version is tried only while every earlier attempt has returned false.
            succeeded = LaunchMacro(macroname, ".16") | succeeded;
            if (!succeeded) succeeded = LaunchMacro(macroname, ".15") | succeeded;
            if (!succeeded) succeeded = LaunchMacro(macroname, ".14") | succeeded;
            if (!succeeded) succeeded = LaunchMacro(macroname, "") | succeeded;
            if (!succeeded) Interaction.MsgBox("Could not connect to CorelDRAW");
            return succeeded;
        }
        public static bool LaunchMacro(string macroname, string ver)
        {
            try
            {
                var CorelApp = Interaction.CreateObject("CorelDraw.Application" + ver);
                NewLateBinding.LateCall(CorelApp, null, "InitializeVBA", new object[] {  }, null, null, null, true);
                // For a versioned ProgID, an instance with no active document counts as failure,
                // so the next version is tried. The unversioned attempt skips this check.
                if (Operators.CompareString(ver, "", false) != 0 && Information.IsNothing(NewLateBinding.LateGet(CorelApp, null, "ActiveDocument", new object[] {  }, null, null, null)))
                {
                    return false;
                }
                var args = new object[] { "CuttingMaster3", macroname };
                // Marks the macro name argument for copy-back after the late call.
                var copyBack = new bool[] { false, true };
                NewLateBinding.LateCall(NewLateBinding.LateGet(CorelApp, null, "GMSManager", new object[] {  }, null, null, null), null, "RunMacro", args, null, null, copyBack, true);
                if (copyBack[1])
                    macroname = (string)Conversions.ChangeType(args[1], typeof(string));
            }
            catch (Exception)
            {
                // Any failure while creating or calling the COM object gives false instead of
                // throwing.
                return false;
            }

            return true;
        }


    }
}
