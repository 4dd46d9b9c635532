/*
 * Launches a fixed executable in a subfolder of PathUtil.AppResourcesPath, which is the current
 * directory, and returns its exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPUpdateCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.AppResourcesPath, "HPUpdate\\HPUpdate.exe"), parameter);
        }
    }
}
