/*
 * Launches a fixed executable in PathUtil.ModulesPath with the parameter and returns its exit
 * code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPWPDCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ModulesPath, "HPWPD.exe"), parameter);
        }
    }
}
