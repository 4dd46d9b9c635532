/*
 * Launches a fixed executable directly in PathUtil.ResourcesPath with the parameter and returns
 * its exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPCFCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ResourcesPath, "HPCF.exe"), parameter);
        }
    }
}
