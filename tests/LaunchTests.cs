/*
 * Checks the Launcher and both programs against the stub CorelDRAW Application, which reads its
 * version and document from environment variables and reports RunMacro calls on the console. Run
 * sets those variables, points Console at a StringWriter, runs the job and returns the trimmed
 * text. Start passes a program file from the test directory through Run.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    // One class, so that tests sharing the environment and output run one at a time.
    public class LaunchTests
    {
        private static string Run(string version, string document, Action job)
        {
            Environment.SetEnvironmentVariable("CORELDRAW_VERSION", version);
            Environment.SetEnvironmentVariable("CORELDRAW_DOCUMENT", document);
            var output = new StringWriter();
            Console.SetOut(output);
            job();
            return output.ToString().Trim();
        }

        private static string Start(string program, string version, string document)
        {
            // ExecuteAssembly runs the program in the current AppDomain, so its console writes
            // reach the writer that Run set.
            return Run(version, document, () => AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program)));
        }

        [Fact]
        public void LaunchMacroRunsTheMacroInTheNewestVersionThatAnswers()
        {
            Assert.Equal("CorelDRAW 14 ran M of module CuttingMaster3 on a.cdr", Run("14", "a.cdr", () =>
            {
                // With version 14, the stub's Application16 constructor throws because its name is
                // not Application14, so this call must return false and print nothing.
                Assert.False(Launcher.Launcher.LaunchMacro("M", ".16"));
                Assert.True(Launcher.Launcher.LaunchMacro("M"));
            }));
            // With a null document, ActiveDocument is null and the stub prints "no document".
            Assert.Equal("CorelDRAW 16 ran M of module CuttingMaster3 on no document", Run("16", null, () =>
            {
                Assert.False(Launcher.Launcher.LaunchMacro("M", ".16"));
                Assert.True(Launcher.Launcher.LaunchMacro("M"));
            }));
        }

        [Fact]
        public void CorelExporterRunsTheExportMacro()
        {
            Assert.Equal("CorelDRAW 16 ran Main.ExportDocToCM3 of module CuttingMaster3 on a.cdr", Start("CorelExporter.exe", "16", "a.cdr"));
        }

        [Fact]
        public void AnotherCorelTestRunsTheImportMacro()
        {
            Assert.Equal("CorelDRAW 15 ran Main.ImportRegMarksFromCM3 of module CuttingMaster3 on marks.cdr", Start("anotherCorelTest.exe", "15", "marks.cdr"));
        }
    }
}
