/*
 * Launches a fixed executable in a subfolder of PathUtil.ResourcesPath, passing the parameter, and
 * returns ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPWarrantyCheckerCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ResourcesPath, "HPWarrantyCheck\\HPWarrantyChecker.exe"), parameter);
        }
    }
}
