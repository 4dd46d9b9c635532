/*
 * Runs the same uninstall executable from one of two folders, chosen by the account the process
 * runs under. Under the SYSTEM account it uses the parent of the current directory; under any
 * other account it uses the fixed support-framework folder.
 */
using HP.SupportFramework.Common.Utilities;
using System;
using System.IO;
using System.Security.Principal;

namespace LorraRex
{
    /// <summary>
    /// UninstallLorraRex
    /// </summary>
    internal class UninstallLorraRex : ICommand
    {
        public int Execute(string parameter)
        {
            // Any failure in the identity check counts as "not SYSTEM", so the fixed folder is
            // used.
            if (IsRunningAsSYSTEMAccount())
                return ProcessUtil.RunProcess(Path.Combine(PathUtil.DORDALIOUwpHPSFCopyPath, "UninstallDORDALIO.exe"), parameter);

            return ProcessUtil.RunProcess(Path.Combine(PathUtil.SupportFrameworkPath, "UninstallDORDALIO.exe"), parameter);
        }

        private bool IsRunningAsSYSTEMAccount()
        {
            bool isSystem = false;
            try
            {
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    isSystem = identity.IsSystem;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged only in debug mode, and isSystem stays false.
                if (DebugLog.IsDebug) DebugLog.LogDebugMessage("UninstallLorraRex - IsRunningAsSYSTEMAccount() - Exception: " + ex.Message);
            }
            return isSystem;
        }
    }
}
