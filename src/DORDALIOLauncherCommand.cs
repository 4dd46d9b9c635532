/*
 * Launches a fixed executable directly in PathUtil.ResourcesPath and returns
 * ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class DORDALIOLauncherCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ResourcesPath, "DORDALIOLauncher.exe"), parameter);
        }
    }
}
