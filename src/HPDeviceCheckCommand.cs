/*
 * Launches a fixed executable in a subfolder of PathUtil.ModulesPath and returns
 * ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPDeviceCheckCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ModulesPath, "HPDeviceCheck\\HPDeviceCheck.exe"), parameter);
        }
    }
}
