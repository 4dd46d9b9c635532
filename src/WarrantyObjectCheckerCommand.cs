/*
 * Launches a fixed executable from PathUtil.DORDALIOUwpResourcesPath, passing the parameter, and
 * returns its exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class WarrantyObjectCheckerCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.DORDALIOUwpResourcesPath, "WarrantyObjectChecker.exe"), parameter);
        }
    }
}
