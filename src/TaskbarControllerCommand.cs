/*
 * Launches a fixed executable directly in PathUtil.SupportFrameworkPath and returns
 * ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class TaskbarControllerCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.SupportFrameworkPath, "TaskbarController.exe"), parameter);
        }
    }
}
