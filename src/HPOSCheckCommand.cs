/*
 * Launches a fixed executable in a subfolder of PathUtil.ResourcesPath and returns
 * ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPOSCheckCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ResourcesPath, "HPOSCheck\\HPOSCheck.exe"), parameter);
        }
    }
}
