/*
 * Launches a fixed executable from PathUtil.DORDALIOUwpResourcesPath and returns
 * ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class PsDrLauncherCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.DORDALIOUwpResourcesPath, "PsDrLauncher.exe"), parameter);
        }
    }
}
