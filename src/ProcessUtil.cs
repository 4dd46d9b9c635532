/*
 * Starts an executable only after four checks have passed, in order: the file exists, its
 * signature verifies, the argument string is accepted, and the file format is valid. Each failure
 * returns its own ErrorCode before anything is launched. Every caller here passes only a path and
 * a parameter. The defaults therefore apply: shell execute, a visible window, no working
 * directory, and an unbounded wait for the child's exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using HP.SupportFramework.Common.Security;
using HP.SupportFramework.Common.Utilities;

namespace LorraRex
{
    internal static class ProcessUtil
    {
        internal static int RunProcess(string path, string args = "", bool hideWindow = false, int timeout = 0, bool useShellExecute = true, string workingDirectory = "")
        {
            // The checks run cheapest first, and the file must exist before its signature can be
            // read.
            if (!File.Exists(path))
            {
                return (int)ErrorCode.FileNotExist;
            }

            // validate the signature of the file
            if (!Validation.VerifyHPSignature(path))
            {
                return (int)ErrorCode.InvalidSignature;
            }

            // validate the input parameter
            if (FieldValidator.IsValidCommandLineArgs(args) == false)
            {
                if (DebugLog.IsDebug) DebugLog.LogDebugMessage("InvalidCommandLineArgs:" + args);
                return (int)ErrorCode.InvalidParam;
            }

            // verify the valid file type with known file extention for executable
            if (FileNameValidator.IsValidFileFormat(path) == false)
            {
                if (DebugLog.IsDebug) DebugLog.LogDebugMessage("InvalidFilePath:" + path);
                return (int)ErrorCode.InvalidFilePath;
            }
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = path;
                startInfo.Arguments = args;
                startInfo.UseShellExecute= useShellExecute;
                if (!string.IsNullOrEmpty(workingDirectory))
                {
                    startInfo.WorkingDirectory = workingDirectory;
                }
                if (hideWindow)
                {
                    startInfo.CreateNoWindow = true;
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                using Process process = Process.Start(startInfo);
                // A timeout of 0 waits forever and returns the child's exit code.
                if (timeout == 0)
                {
                    process.WaitForExit();
                    return process.ExitCode;
                }
                else if(timeout > 0)
                {
                    // The timeout is in milliseconds. On expiry 15 is returned, and disposing the
                    // Process object does not stop the child.
                    if (!process.WaitForExit(timeout))
                    {
                        return (int)ErrorCode.ProcessTimeout;
                    }
                    return process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                if (DebugLog.IsDebug) DebugLog.LogDebugMessage(ex.ToString());
                // Any exception, whether it comes from starting the process or from waiting on it,
                // is reported as 14.
                return (int)ErrorCode.ProcessStartError;
            }
            // Reached only with a negative timeout: the process is started, nothing waits for it,
            // and 0 is returned.
            return (int)ErrorCode.OK;
        }
    }
}
