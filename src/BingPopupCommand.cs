/*
 * Launches a fixed executable under PathUtil.ResourcesPath with the given parameter and returns
 * ProcessUtil.RunProcess's exit code.
 */
using System.IO;

namespace LorraRex
{
    internal class BingPopupCommand : ICommand
    {
        public int Execute(string parameter)
        {
            return ProcessUtil.RunProcess(Path.Combine(PathUtil.ResourcesPath, "BingPopup\\BingPopup.exe"), parameter);
        }
    }
}
