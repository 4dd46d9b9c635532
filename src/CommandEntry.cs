/*
 * Turns a command line into one launched helper program and returns that program's exit code or
 * one of the ErrorCode values. Run takes the first argument as the action name. It quotes and
 * joins every later argument into a single parameter string. Then it picks an ICommand by exact,
 * case-sensitive match on the action. Each command builds a fixed executable path from PathUtil
 * and hands it, with the parameter, to ProcessUtil.RunProcess, which checks and starts the
 * process. Apart from debug logging there is no shared state, so each call stands alone.
 */
using HP.SupportFramework.Common.Utilities;

namespace LorraRex
{  
    public static class CommandEntry
    {
        public static int Run(string[] args)
        {
            // Logging is set up first so that the argument count and every later message can be
            // written.
            DebugLog.Init("LorraRex");
            if (DebugLog.IsDebug) DebugLog.LogDebugMessage(args.Length.ToString());
            // With no arguments nothing is launched and 101 is returned.
            if (args.Length == 0) return (int)ErrorCode.NoAction;

            string action = args[0];
            string param = "";
            if (args.Length > 1)
            {
                // Every argument after the action is wrapped in double quotes and joined by single
                // spaces, so args {"/HPUpdate", "a b", "c"} give the parameter "\"a b\" \"c\"".
                // Quotes inside an argument are not escaped; trailing backslashes are doubled so that
                // they do not escape the closing quote.
                for (int i = 1; i < args.Length; i++)
                {
                    // Counts the backslashes at the end of the argument and appends the same
                    // number again. For "C:\dir\", TrimEnd leaves "C:\dir", the difference is 1,
                    // and the argument becomes "C:\dir\\". After quoting, Windows argument parsing
                    // reads that pair as one literal backslash followed by the closing quote.
                    string arg = args[i] + new string('\\', args[i].Length - args[i].TrimEnd('\\').Length);
                    // Only the first quoted argument goes in without a leading space; after it
                    // param is never empty, even for an empty argument, which becomes "".
                    if (param == "")
                    {
                        param = "\"" + arg + "\"";
                    }
                    else
                    {
                        param += " \"" + arg + "\"";
                    }
                }
            }
            if (DebugLog.IsDebug)
                DebugLog.LogDebugMessage(action + " " + param);
            // Every switch branch overwrites this value, so the OK start value is never returned
            // as is.
            int exitCode = (int)ErrorCode.OK;
            // The match is exact and case-sensitive, so "/hpupdate" falls to default and returns
            // 100.
            switch (action)
            {
                case "/HPAudioCheck":
                    exitCode = new HPAudioCheckCommand().Execute(param);
                    break;
                case "/HPPerformanceTuneup":
                    exitCode = new HPPerformanceTuneupCommand().Execute(param);
                    break;
                case "/HPOSCheck":
                    exitCode = new HPOSCheckCommand().Execute(param);
                    break;
                case "/DORDALIOLauncher":
                    exitCode = new DORDALIOLauncherCommand().Execute(param);
                    break;
                case "/HPNetworkCheck":
                    exitCode = new HPNetworkCheckCommand().Execute(param);
                    break;
                case "/HPPrintSpooler":
                    exitCode = new HPPrintSpoolerCommand().Execute(param);
                    break;
                case "/HPPrinterOfflineCheck":
                    exitCode = new HPPrinterOfflineCheckCommand().Execute(param);
                    break;
                case "/HPUpdate":
                    exitCode = new HPUpdateCommand().Execute(param);
                    break;
                case "/SolutionFinder":
                    exitCode = new SolutionFinderCommand().Execute(param);
                    break;
                case "/HPWarrantyChecker":
                    exitCode = new HPWarrantyCheckerCommand().Execute(param);
                    break;
                case "/BingPopup":
                    exitCode = new BingPopupCommand().Execute(param);
                    break;
                case "/HPCF":
                    exitCode = new HPCFCommand().Execute(param);
                    break;
                case "/TaskbarController":
                    exitCode = new TaskbarControllerCommand().Execute(param);
                    break;
                // This action runs UninstallLorraRex, whose class name differs from the action
                // name.
                case "/UninstallDORDALIO":
                    exitCode = new UninstallLorraRex().Execute(param);
                    break;
                case "/PsDrLauncher":
                    exitCode = new PsDrLauncherCommand().Execute(param);
                    break;
                case "/WarrantyObjectChecker":
                    exitCode = new WarrantyObjectCheckerCommand().Execute(param);
                    break;
                case "/HPDIA":
                    exitCode = new HPDIACommand().Execute(param);
                    break;
                case "/HPWPD":
                    exitCode = new HPWPDCommand().Execute(param);
                    break;
                case "/HPDeviceCheck":
                    exitCode = new HPDeviceCheckCommand().Execute(param);
                    break;
                case "/FusionRestarter":
                    exitCode = new FusionRestarterCommand().Execute(param);
                    break;
                // An unknown action launches nothing.
                default:
                    exitCode = (int)ErrorCode.InvalidAction;
                    break;
            }
            if (DebugLog.IsDebug) DebugLog.LogDebugMessage("Exit code: " + exitCode);
            return exitCode;
        }
    }

    /// <summary>
    /// The exit codes that this program makes itself; Run returns a launched program's own exit
    /// code unchanged, so both kinds share one integer range.
    /// </summary>
    internal enum ErrorCode
    {
        OK = 0,
        /// <summary>
        /// 13 to 15 come from ProcessUtil.RunProcess when the file is missing, starting throws, or
        /// the timed wait runs out.
        /// </summary>
        FileNotExist = 13,
        ProcessStartError = 14,
        ProcessTimeout = 15,

        /// <summary>
        /// 10 and 11 are also set by RunProcess, from its signature and file-format checks; 100 to
        /// 102 cover a bad action, no action, and rejected parameters.
        /// </summary>
        InvalidSignature = 10,
        InvalidFilePath = 11,
        InvalidAction = 100,
        NoAction = 101,
        InvalidParam = 102
    }
}
