/*
 * Launches a fixed executable in a subfolder of PathUtil.ResourcesPath and returns
 * ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class HPAudioCheckCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ResourcesPath, "HPAudioCheck\\HPAudioCheck.exe"), parameter);
        }
    }
}
