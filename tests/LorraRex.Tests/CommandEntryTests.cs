/*
 * Checks CommandEntry.Run by exit code alone. Each action test copies a stub tool script to the
 * path that action is expected to launch, runs the dispatcher, then deletes the copy, so the tool
 * exists only during that run. A separate fact pins the codes for empty, unknown, wrongly cased
 * and unsafe requests.
 */
using System;
using System.IO;
using Xunit;

namespace LorraRex.Tests
{
    /// <summary>
    /// Runs CommandEntry in-process. PathUtil caches the working folder on its first read, so the
    /// whole run uses one working folder, named HPSFCopy, set once here; tests of this one class run
    /// one after another.
    /// </summary>
    public class CommandEntryTests
    {
        private const string Resources = "HP\\HP Support Framework\\Resources";
        private const string Modules = "HP\\HP Support Framework\\Modules";
        private const string Framework = "HP\\HP Support Framework";
        /// <summary>
        /// This path is relative to the working folder, so it names a sibling HPSF folder inside
        /// the same random temp folder.
        /// </summary>
        private const string Hpsf = "../HPSF";
        /// <summary>
        /// Five levels up from a test output folder such as
        /// tests/LorraRex.Tests/bin/Debug/&lt;framework&gt; is the repository root, which holds
        /// stubs/tool.sh.
        /// </summary>
        private static readonly string Tool = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/tool.sh"));

        static CommandEntryTests()
        {
            // A fresh random parent keeps ../HPSF and every relative tool folder empty at the
            // start of each run.
            string workDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "HPSFCopy");
            Directory.CreateDirectory(workDir);
            Environment.CurrentDirectory = workDir;
        }

        private static int RunWithTool(string folder, string file, params string[] args)
        {
            string path = Path.Combine(folder, file);
            Directory.CreateDirectory(folder);
            File.Copy(Tool, path, true);
            try
            {
                return CommandEntry.Run(args);
            }
            finally
            {
                // The copy is deleted even when Run throws, so later cases, such as /HPCF
                // expecting 13, find no tool.
                File.Delete(path);
            }
        }

        [Theory]
        [InlineData("/HPAudioCheck", Resources, "HPAudioCheck\\HPAudioCheck.exe")]
        [InlineData("/HPPerformanceTuneup", Resources, "HPPerformanceTuneup\\HPPerformanceTuneup.exe")]
        [InlineData("/HPOSCheck", Resources, "HPOSCheck\\HPOSCheck.exe")]
        [InlineData("/DORDALIOLauncher", Resources, "DORDALIOLauncher.exe")]
        [InlineData("/HPNetworkCheck", Resources, "HPNetworkCheck\\HPNetworkCheck.exe")]
        [InlineData("/HPPrintSpooler", Resources, "HPPrintSpooler\\HPPrintSpooler.exe")]
        [InlineData("/HPPrinterOfflineCheck", Resources, "HPPrinterOfflineCheck\\HPPrinterOfflineCheck.exe")]
        [InlineData("/HPUpdate", ".", "HPUpdate\\HPUpdate.exe")]
        [InlineData("/SolutionFinder", ".", "SolutionFinder\\SolutionFinder.exe")]
        [InlineData("/HPWarrantyChecker", Resources, "HPWarrantyCheck\\HPWarrantyChecker.exe")]
        [InlineData("/BingPopup", Resources, "BingPopup\\BingPopup.exe")]
        [InlineData("/HPCF", Resources, "HPCF.exe")]
        [InlineData("/TaskbarController", Framework, "TaskbarController.exe")]
        [InlineData("/UninstallDORDALIO", Framework, "UninstallDORDALIO.exe")]
        [InlineData("/PsDrLauncher", Hpsf, "PsDrLauncher.exe")]
        [InlineData("/WarrantyObjectChecker", Hpsf, "WarrantyObjectChecker.exe")]
        [InlineData("/HPDIA", Modules, "HPDIA.exe")]
        [InlineData("/HPWPD", Modules, "HPWPD.exe")]
        [InlineData("/HPDeviceCheck", Modules, "HPDeviceCheck\\HPDeviceCheck.exe")]
        [InlineData("/FusionRestarter", Hpsf, "FusionRestarter.exe")]
        public void ActionRunsItsToolWithEachArgumentQuoted(string action, string folder, string file)
        {
            // Every listed action gets one argument with a space and one without, and each is
            // expected to return 2 with the same stub tool.
            Assert.Equal(2, RunWithTool(folder, file, action, "a b", "c"));
        }

        [Fact]
        public void DispatcherRules()
        {
            Assert.Equal(101, CommandEntry.Run(new string[0]));
            Assert.Equal(100, CommandEntry.Run(new[] { "/NoSuchAction" }));
            // The tool is in place here, so 100 shows that the action name is matched case by
            // case.
            Assert.Equal(100, RunWithTool(".", "HPUpdate\\HPUpdate.exe", "/hpupdate"));
            // No HPCF tool exists at this point, and 13 is the expected result.
            Assert.Equal(13, CommandEntry.Run(new[] { "/HPCF", "a" }));
            // The ampersand is one of the shell operators that FieldValidator refuses, so this
            // argument yields 102.
            Assert.Equal(102, RunWithTool(".", "HPUpdate\\HPUpdate.exe", "/HPUpdate", "a&b"));
            Assert.Equal(0, RunWithTool(".", "HPUpdate\\HPUpdate.exe", "/HPUpdate"));
        }
    }
}
