/*
 * Launches a fixed executable in a subfolder of PathUtil.ResourcesPath, passing the parameter, and
 * returns ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPPrinterOfflineCheckCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ResourcesPath, "HPPrinterOfflineCheck\\HPPrinterOfflineCheck.exe"), parameter);
        }
    }
}
