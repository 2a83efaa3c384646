/*
 * Provides the process, registry, INI-file and update helpers that bring up, watch and shut down a
 * fixed set of applications under C:\AND\RA. Launches go through LaunchApplication, which starts a
 * process and then polls for it by name. Closing and health checks instead match every running
 * process name against a regular expression. A static queue holds display messages, and two static
 * flags hold the watchdog and updater switches, so all instances share them. Failures come back as
 * negative codes: either the negated Win32 error from ConvertToErrorCode, or -1.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Text.RegularExpressions;
using System.IO.Compression;
using Microsoft.Win32;

namespace RAManager
{
    class RAMgFunction
    {
        /// <summary>
        /// Holds the socket ports and package name read by GetAppParamtersinIniFile. The
        /// constructor's int argument is ignored and only fills in defaults;
        /// default(stIniFileParamters) leaves both ports at 0 and the name null.
        /// </summary>
        public struct stIniFileParamters
        {
            /// <summary>
            /// Overwritten from the MngPortNumber key in the Socket section when that key exists
            /// and parses as an integer.
            /// </summary>
            public int iPortNumber;
            /// <summary>
            /// Overwritten from CntPortNumber. ShutDownCmdSend and UIErrorCmdSend connect to this
            /// port on 127.0.0.1.
            /// </summary>
            public int iCntPortNumber;
            /// <summary>
            /// Overwritten from PackageName in the UWP section; it is the kind of value
            /// SetFileAccess expects as its package name.
            /// </summary>
            public string stPackageName;

            public stIniFileParamters(int a)
            {
                iPortNumber = 3001;
                iCntPortNumber = 3000;
                stPackageName = "RA3100_z4qmkyk5zrgn6";
            }
        }
        /// <summary>
        /// Static but created in the instance constructor, so it is null until the first
        /// RAMgFunction is built. Each later construction, including the one in TCPAsyncServer,
        /// replaces the queue and drops any pending messages.
        /// </summary>
        private static Queue<string> gqstDispMsgHolder;
        /// <summary>
        /// Static, so a flag set through any instance is seen by every instance's WatchdogSystem.
        /// </summary>
        private static bool bEnableWatchdogSystem;
        private static bool bEnableUpDater;
        /// <summary>
        /// The folder constants end with a backslash because file and folder names are appended to
        /// them by plain string concatenation.
        /// </summary>
        public const string gstANDRAFolerPath = @"C:\AND\RA\";
        public const string gstTempFolerPath = @"C:\AND\RA\Temp\";
        public const string gstUpdaterFolerPath = @"C:\AND\RA\Updater\";

        /// <summary>
        /// Win32 INI reader: it copies the key's value, or lpDefault when the key or section is
        /// missing, into the buffer, truncating to nSize characters.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern UInt32 GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            UInt32 nSize,
            string lpFileName);

        /// <summary>
        /// Creates the shared message queue, so an instance must exist before StoreDispMsg,
        /// GetStoredDispMsgNumber or ReadDispMsg are called.
        /// </summary>
        public RAMgFunction()
        {
            gqstDispMsgHolder = new Queue<string>();
        }

        /// <summary>
        /// Messages come back out in first-in, first-out order through ReadDispMsg.
        /// </summary>
        public static void StoreDispMsg(string instMsg)
        {
            gqstDispMsgHolder.Enqueue (instMsg);
        }

        public static int GetStoredDispMsgNumber()
        {
            return (gqstDispMsgHolder.Count());
        }

        /// <summary>
        /// Returns the oldest stored message, or an empty string when the queue is empty, because
        /// Dequeue then throws and the catch supplies the empty value. An empty result therefore
        /// cannot be told apart from a stored empty message.
        /// </summary>
        public static string ReadDispMsg()
        {
            string stReadDispMsg = string.Empty;
            try
            {
                stReadDispMsg = gqstDispMsgHolder.Dequeue();
            }
            catch
            {
                stReadDispMsg = "";
            }
            return stReadDispMsg;
        }

        /// <summary>
        /// Method            : ConvertToErrorCode
        /// Description       : Convert from exception to erro code.
        /// Arguments         : inexCode         - Exception
        /// Returns           : Exception code
        /// </summary>
        public int ConvertToErrorCode(Exception inexCode)
        {
            // -1 is the result for any exception that carries no Win32 error, such as a
            // FormatException from int.Parse.
            int iErrorCode = -1;

            var win32Ex = inexCode as Win32Exception;
            if (win32Ex == null)
            {
                // Also checks one level of inner exception, so a Win32Exception wrapped once still
                // yields its native code.
                win32Ex = inexCode.InnerException as Win32Exception;
            }
            if (win32Ex != null)
            {
                // Negated so that every failure code is below zero, matching the callers' "< 0
                // means failure" checks. For example, a native code of 2 becomes -2.
                iErrorCode = -1 * win32Ex.NativeErrorCode;
            }
            return iErrorCode;
        }

        /// <summary>
        /// Method            : SetFileAccess
        /// Description       : Allow broad file system access for the package.
        /// Arguments         : inPackageName - Package Name
        /// Returns           : None
        /// </summary>
        public int SetFileAccess(string instPackageName, ref string inrefstErrorMsg)
        {
            int iReturnValue = 0;
            string strBA;
            RegistryKey objRegKey;
            // Per-user consent key for the broad file system access capability; the package name
            // becomes the final subkey.
            const string RegStr = @"Software\Microsoft\Windows\CurrentVersion\CapabilityAccessManager\ConsentStore\broadFileSystemAccess\" ;

            try
            {
                // CreateSubKey opens the key if it already exists and creates it otherwise, so
                // repeated calls do no harm.
                strBA = RegStr + instPackageName;
                //if file system doesn't access...
                objRegKey = Registry.CurrentUser.CreateSubKey(strBA);
                // Writes only when the current value is not already "Allow", which includes the
                // case where no value exists (null).
                if ((string)objRegKey.GetValue("Value") != "Allow")
                {
                    objRegKey.SetValue("Value", "Allow", RegistryValueKind.String);
                }
                objRegKey.Close();
            }
            catch
            {
                inrefstErrorMsg = "Fail to set file access.";
                // Any registry failure returns -1 with a fixed message; on success the message
                // argument is left untouched.
                return (-1);
            }
            return (iReturnValue);
        }

        /// <summary>
        /// Method            : LaunchApps
        /// Description       : Launch applications.
        /// Arguments         : None
        /// Returns           : None
        /// </summary>
        public int LaunchApps(ref string inrefstErrorMsg)
        {
            // Each step in the chain below runs only if the previous one returned a non-negative
            // code. The first failure sets the message and its negative code is returned, so later
            // applications are never started. Order: explorer if needed, RACentral, TabTipService,
            // RAPrinterIF, GBMServerRCx64, RAServer, then the Omniace shortcut.
            const string gstRAUIFPath   = gstANDRAFolerPath + @"Application\Omniace.lnk";
            const string gstRACentral       = gstANDRAFolerPath + @"Application\RACentral.exe";
            const string gstTabTipService = gstANDRAFolerPath + @"System\TabTip\TabTipService.bat";
            const string gstRAServer = gstANDRAFolerPath + @"Application\RAServer.exe";
            const string gstGBM = gstANDRAFolerPath + @"Application\GBMServerRCx64.exe";
            const string gstExplorer = "explorer";
            const string gstRAPrinterIF = gstANDRAFolerPath + @"Application\RAPrinterIF.exe";

            // Stays 0 when every launch succeeds, since LaunchApplication returns 0 on success.
            int retValue = 0;

            //Launch Explorer if necessary.
            if (IsTheProcessRunning(gstExplorer) == false)
            {
                retValue = LaunchApplication("explorer.exe", false, "", false);
                if (retValue < 0) {
                    inrefstErrorMsg = "Fail to launch explorer. Error number is " + retValue.ToString() + "."; 
                    return retValue;
                }
                // Five-second pause after starting explorer, before the rest of the chain is
                // launched.
                Thread.Sleep(5000);
            }

            retValue = LaunchApplication(gstRACentral, true, "", true);
            if (retValue < 0) {
                inrefstErrorMsg = "Fail to launch RACentral. Error number is " + retValue.ToString() + ".";
            } else
                {
                //Launch TabTipService
                retValue = LaunchBatFile(gstTabTipService, true);
                if (retValue < 0)
                {
                    inrefstErrorMsg = "Fail to launch TabTipService. Error number is " + retValue.ToString() + ".";
                }
                else
                {
                    //Launch Printer IF
                    retValue = LaunchApplication(gstRAPrinterIF, true, "", true);
                    if (retValue < 0)
                    {
                        inrefstErrorMsg = "Fail to launch RAPrinterIF. Error number is " + retValue.ToString() + ".";
                    }
                    else
                    {
                        //Launch GBM server.
                        retValue = LaunchApplication(gstGBM, true, "HIDE", false);
                        if (retValue < 0)
                        {
                            inrefstErrorMsg = "Fail to launch GBMServerRCx64. Error number is " + retValue.ToString() + ".";
                        }
                        else
                        {
                            retValue = LaunchApplication(gstRAServer, true, "HIDE", false);
                            if (retValue < 0)
                            {
                                inrefstErrorMsg = "Fail to launch RAServer. Error number is " + retValue.ToString() + ".";
                            }
                            else if ((retValue = LaunchApplication(gstRAUIFPath, false, "", false)) < 0)
                            {
                                inrefstErrorMsg = "Fail to launch RAUIF. Error number is " + retValue.ToString() + ".";
                            }
                        }
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Same call LaunchApps uses when explorer is missing, exposed for the M03 socket command.
        /// </summary>
        public int LaunchExplorer()
        {
            return LaunchApplication("explorer.exe", false, "", false);
        }

        /// <summary>
        /// Method            : TerminateSystem
        /// Description       : Terminate system.
        /// Arguments         : inbWithOS - true:Terminate OS 
        /// Returns           : None
        /// </summary>
        public void TerminateSystem(bool inbWithOS)
        {
            // CloseProcess waits without a timeout for each matched process to exit, so these
            // calls run one after another. Any process that never exits blocks shutdown here.
            CloseProcess(true, "RA3100ChkRecord");
            CloseProcess(true, "Omniace");
            if (inbWithOS)
            {
                // Pattern match with Kill, so every process whose name contains "explorer" is
                // ended, and only when the OS is also going down.
                CloseProcess(false, "explorer");
            }
            CloseProcess(true, "RAServer");
            CloseProcess(true, "GBMServerRCx64");
            CloseProcess(true, "RAPrinterIF");
            CloseProcess(true, "RACentral");

            if (inbWithOS)
            {
                // Asks Windows for an immediate shutdown, elevated and hidden, after all managed
                // programs have been closed.
                LaunchApplication("shutdown.exe", true, "-s -t 0", true);
            }
            else
            {
                Thread.Sleep(200);
                // After a 200 ms pause, forcibly kills any GBMServerRCx64 process tree still left
                // once the windowed close above has run.
                TaskKill("GBMServerRCx64");
            }
            // Ends this process, so TerminateSystem never returns to its caller, and the M01
            // handler's ACK is never sent.
            Environment.Exit(0);
        }

        /// <summary>
        /// Method            : SetEnableWatchdogSystem
        /// Description       : Set watchdog of system.
        /// Arguments         : None
        /// Returns           : None
        /// </summary>
        public int SetEnableWatchdogSystem(bool Set)
        {
            // Always returns 0; the flag is static and shared with all instances.
            bEnableWatchdogSystem = Set;
            return (0);
        }

        public bool GetEnableWatchdogSystem()
        {
            return (bEnableWatchdogSystem);
        }

        /// <summary>
        /// Method            : WatchdogSystem
        /// Description       : Watch dog of system.
        /// Arguments         : None
        /// Returns           : None
        /// </summary>
        public int WatchdogSystem()
        {
            
            // While the watchdog is disabled, this always reports 0 without looking at any
            // process.
            if (bEnableWatchdogSystem)
            {
                // CheckProcess returns non-zero both when no process name matches "Omniace" and
                // when the first match is not responding. The watchdog treats both as failure.
                if (CheckProcess("Omniace") != 0)
                {
                    return (-1);
                }
            }
            return (0);
        }

        /// <summary>
        /// Method            : SetEnableUpDater
        /// Description       : Set to Enable Updater.
        /// Arguments         : None
        /// Returns           : None
        /// </summary>
        public int SetEnableUpDater(bool Set)
        {
            // Static flag, set to true by the M02 and M04 handlers once an update has launched
            // successfully.
            bEnableUpDater = Set;
            return (0);
        }

        /// <summary>
        /// Method            : GetEnableUpDater
        /// Description       : Get Enable bEnableUpDater.
        /// Arguments         : None
        /// Returns           : None
        /// </summary>
        public bool GetEnableUpDater()
        {
            return (bEnableUpDater);
        }

        /// <summary>
        /// Method            : ShutDownCmdSend
        /// Description       : Command to shut down socket.
        /// Arguments         : instParamters     - Ini file parameters.
        /// Returns           : Success or not. 0 = Success
        /// </summary>
        public int ShutDownCmdSend(RAMgFunction.stIniFileParamters instParamters)
        {
            // Tries to connect to the local control port. If that fails it waits 5 s and tries
            // once more, then gives up with -1 if still not connected.
            SocketIF clSocketIF = new SocketIF();

            if (!clSocketIF.Connect("127.0.0.1", instParamters.iCntPortNumber.ToString()))
            {
                Thread.Sleep(5000);
                // The result of this second attempt is not checked directly; IsConnected below
                // decides success.
                clSocketIF.Connect("127.0.0.1", instParamters.iCntPortNumber.ToString());
            }
            if (clSocketIF.IsConnected() == true)
            {
                //OS shutdown required
                clSocketIF.TerminateRASystem (true);
                clSocketIF.DisConnect();
            }
            else
            {
                return (-1);
            }
            return (0);
        }

        /// <summary>
        /// Method            : UIErrorCmdSend
        /// Description       : Command to UIError.
        /// Arguments         : instParamters     - Ini file parameters.
        /// Returns           : Success or not. 0 = Success
        /// </summary>
        public int UIErrorCmdSend(RAMgFunction.stIniFileParamters instParamters)
        {
            // Same connect-and-retry pattern as ShutDownCmdSend, but sends SetUIError instead of
            // the terminate request.
            SocketIF clSocketIF = new SocketIF();

            if (!clSocketIF.Connect("127.0.0.1", instParamters.iCntPortNumber.ToString()))
            {
                Thread.Sleep(5000);
                clSocketIF.Connect("127.0.0.1", instParamters.iCntPortNumber.ToString());
            }
            if (clSocketIF.IsConnected() == true)
            {
                clSocketIF.SetUIError();
                clSocketIF.DisConnect();
            }
            else
            {
                return (-1);
            }
            return (0);
        }

        /// <summary>
        /// Deletes each file, then each subdirectory recursively, carrying on past individual
        /// failures and returning false if any deletion failed. A missing folder makes GetFiles
        /// throw, and that exception is not caught here.
        /// </summary>
        public bool CleanFolder(string instFolderPath)
        {
            bool bSuccess = true;

            DirectoryInfo clDirectoryInfo = new DirectoryInfo(instFolderPath);

            foreach (System.IO.FileInfo file in clDirectoryInfo.GetFiles())
            {
                try
                {
                    file.Delete();
                }
                catch
                {
                    bSuccess = false;
                }
            }
            foreach (System.IO.DirectoryInfo subDirectory in clDirectoryInfo.GetDirectories())
            {
                try
                {
                    subDirectory.Delete(true);
                }
                catch
                {
                    bSuccess = false;
                }
            }

            return (bSuccess);
        }

        public bool Updater(string instFilePath, bool inbModuleUpdate)
        {
            bool bSuccess = true;
            // Scratch folder for the extracted update. It is created if absent (errors ignored)
            // and emptied before use.
            string strUpFolderPath = gstTempFolerPath + "Updater\\";
            try
            {
                Directory.CreateDirectory(strUpFolderPath);
            }
            catch
            {
            }

            try
            {
                //Clean Up folder
                if (CleanFolder(strUpFolderPath) == false)
                {
                    bSuccess = false;
                }
                // RAServer must be gone before the updater starts; closing blocks until the
                // matched processes exit.
                CloseProcess(true, "RAServer");
                //Wait
                bool bStopped = false;
                // Polls up to 11 times at 1 s intervals, about 11 s in all. CheckProcess is
                // non-zero once RAServer is absent or its first match is not responding.
                for ( int i = 0; i <= 10; i++ )
                {
                    Thread.Sleep(1000);
                    if (CheckProcess("RAServer") != 0)
                    {
                        bStopped = true;
                        break;
                    }
                }
                if (bStopped == false)
                {
                    // Returns before launching anything if RAServer still looks alive, so Omniace
                    // is not closed either.
                    return (false);
                }
                //Launch
                if (inbModuleUpdate)
                {
                    // Module mode runs the GalvaTo.exe installed in C:\AND\RA\Updater with the
                    // argument ModuleUpdateMode. The instFilePath argument is not used on this
                    // path.
                    if (File.Exists(gstUpdaterFolerPath + "GalvaTo.exe"))
                    {
                        if (LaunchApplication(gstUpdaterFolerPath + "GalvaTo.exe", false, "ModuleUpdateMode", true) < 0)
                        {
                            bSuccess = false;
                        }
                    }
                    else
                    {
                        bSuccess = false;
                    }
                }
                else
                { 
                    // Unpacks the zip named by instFilePath into the emptied scratch folder and
                    // runs the GalvaTo.exe it contains. Any extraction error, including a file
                    // already being present, is caught below and returns false.
                    ZipFile.ExtractToDirectory (instFilePath, strUpFolderPath);

                    if (File.Exists(strUpFolderPath + "GalvaTo.exe"))
                    {
                        if (LaunchApplication(strUpFolderPath + "GalvaTo.exe", false, "", true) < 0)
                        {
                            bSuccess = false;
                        }
                    }
                    else
                    {
                        bSuccess = false;
                    }
                }
                if (bSuccess)
                {
                    // The user interface is closed only after the updater has started, and only if
                    // every earlier step succeeded.
                    CloseProcess(true, "Omniace");
                }
            }
            catch
            {
                bSuccess = false;
            }

            return (bSuccess);
        }

        /// <summary>
        /// Method            : GetAppParamtersinIniFile
        /// Description       : Get application parameters from ini file.
        /// Arguments         : istIniPath     - Ini file path
        ///                     instParamters  - output parameters from ini file.
        /// Returns           : Exception code.
        /// </summary>
        public int GetAppParamtersinIniFile(string istIniPath, ref stIniFileParamters instParamters)
        {
            int iErrorCode = 0;
            // Sentinel default: when the read returns exactly this text, the key is treated as
            // missing.
            string stDefect = "No Parameter";

            //Read parameter from Ini file.
            StringBuilder tmp = new StringBuilder(1024);
            // The buffer holds up to 1024 characters; longer values come back truncated.
            GetPrivateProfileString("Socket", "MngPortNumber", stDefect, tmp, Convert.ToUInt32(tmp.Capacity), istIniPath);
            // For example, MngPortNumber=3005 sets iPortNumber to 3005. A missing key leaves the
            // field as it was and sets the result to -1.
            if (tmp.ToString() != stDefect)
            {
                try
                {

                    instParamters.iPortNumber = int.Parse(tmp.ToString());
                }
                catch (Exception ex)
                {
                    // A non-numeric value such as "30a5" throws FormatException, which
                    // ConvertToErrorCode maps to -1; the field keeps its earlier value.
                    iErrorCode = ConvertToErrorCode(ex);
                }
            }
            else
            {
                iErrorCode = -1;
            }
            // The same buffer is reused; each call overwrites its contents. A result from this key
            // replaces any error code from the previous one, so only the last failure is reported.
            GetPrivateProfileString("Socket", "CntPortNumber", stDefect, tmp, Convert.ToUInt32(tmp.Capacity), istIniPath);
            if (tmp.ToString() != stDefect)
            {
                try
                {

                    instParamters.iCntPortNumber = int.Parse(tmp.ToString());
                }
                catch (Exception ex)
                {
                    iErrorCode = ConvertToErrorCode(ex);
                }
            }
            else
            {
                iErrorCode = -1;
            }
            //Read parameter from Ini file.
            GetPrivateProfileString("UWP", "PackageName", stDefect, tmp, Convert.ToUInt32(tmp.Capacity), istIniPath);
            if (tmp.ToString() != stDefect)
            {
                try
                {
                    instParamters.stPackageName = tmp.ToString();
                }
                catch (Exception ex)
                {
                    iErrorCode = ConvertToErrorCode(ex);
                }
            }
            // 0 only when both port keys were present and parsed; otherwise -1 from a missing or
            // invalid value.
            return (iErrorCode);
        }

        /// <summary>
        /// Method            : IsTheProcessRunning
        /// Description       : Check if the process is running.
        /// Arguments         : instProcessName - process name
        /// Returns           : True or False. True is OK.
        /// </summary>
        public bool IsTheProcessRunning(string instProcessName)
        {
            // Matches the exact process name without the .exe extension, unlike the pattern
            // matching in CloseProcess and CheckProcess.
            Process[] p_Processes = Process.GetProcessesByName(instProcessName);
            if (p_Processes.Length == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Method            : WaitProcessLaunch
        /// Description       : Check if the process is running or not, and wait if not running.
        /// Arguments         : iniWaitSec - Monitor cycle.
        ///                   : instProcessName - Process name.
        /// Returns           : true = Process is running, false = Process is not running.
        /// </summary>
        public bool WaitProcessLaunch(int iniWaitSec, string instProcessName)
        {
            // Scans all processes for a name containing the given pattern. After each miss it
            // sleeps iniWaitSec seconds, and it makes at most iniWaitSec passes. For example,
            // iniWaitSec = 3 gives up to 3 scans and 3 s sleeps, about 9 s in total; iniWaitSec =
            // 0 gives one scan and no sleep.
            bool bRet = false;
            int iLoopCnt = 0;
            Process[] p_Processes;

            try
            {
                do
                {
                    p_Processes = Process.GetProcesses();
                    foreach (Process sProc in p_Processes)
                    {
                        // Regex.IsMatch treats the argument as a pattern that may match anywhere
                        // in the name, so "RA" would match any name containing those letters.
                        if (Regex.IsMatch(sProc.ProcessName, instProcessName))
                        {
                            bRet = true;
                        }
                    }
                
                    if (bRet == true)
                    {
                        break;
                    }

                    Thread.Sleep(iniWaitSec * 1000);
                    iLoopCnt++;
                }
                while (iLoopCnt < iniWaitSec);
            }
            catch
            {
                // Any exception while reading process names makes the result false, even if a
                // match had already been found.
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Method            : LaunchApplication
        /// Description       : Launch application.
        /// Arguments         : instName   - App Path Name
        ///                     instArg    - Parameter
        ///                     inbAdm     - Execute with admin perviledge
        /// Returns           : Exception code. 
        /// </summary>
        public int LaunchApplication(string instName, bool inbHidden, string instArg, bool inbAdm)
        {
            // Returns 0 when the process started and was seen. It returns a negative Win32-based
            // code when the start throws, and -1 when the started process is not found within
            // about 10 s.
            int iRetErrorCode = 0;
            int iCnt = 0;
            Process clProcess = new Process();
            bool bStartProcessTerminate = false;

            try
            {
                ProcessStartInfo clProcessStartInfo = new ProcessStartInfo(instName);
                if (inbHidden)
                {
                    clProcessStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                // An empty string means no arguments are set.
                if (instArg != "")
                {
                    clProcessStartInfo.Arguments = instArg;
                }
                if (inbAdm)
                {
                    // The RunAs verb asks the shell to start the program elevated.
                    clProcessStartInfo.Verb = "RunAs";
                }

                clProcess = Process.Start(clProcessStartInfo);
                // Set only after Process.Start returns without throwing, so the wait below runs
                // only for a successful start.
                bStartProcessTerminate = true;
            }
            catch (Exception ex)
            {
                iRetErrorCode = ConvertToErrorCode(ex);
            }

            //Wait
            iCnt = 0;
            if ((iRetErrorCode >= 0) && (bStartProcessTerminate == true))
            {
                // Process.Start can return null when no new process object is produced, for
                // example when the shell hands the file to an existing process. In that case no
                // wait is done and 0 is returned.
                if (clProcess != null)
                {
                    for (;;)
                    {
                        // A process that has already ended (shutdown.exe returns at once) has no
                        // name to read, and it did start.
                        if (clProcess.HasExited || IsTheProcessRunning(clProcess.ProcessName) == true)
                        {
                            break;
                        }
                        // Counts failed checks. The 11th failure ends the loop with -1, after ten
                        // 1 s sleeps.
                        iCnt++;
                        if (iCnt > 10)
                        {
                            iRetErrorCode = -1;
                            break;
                        }
                        Thread.Sleep(1000);
                    }
                }
            }

            return iRetErrorCode;
        }
        /// <summary>
        /// Method            : LaunchBatFile
        /// Description       : Launch bat file.
        /// Arguments         : instName - App Path Name
        ///                     inbHidden - Hidden on UI
        /// Returns           : Exception code. 
        /// </summary>
        public int LaunchBatFile(string instName, bool inbHidden)
        {
            int iRetErrorCode = 0;
         
            try
            {
                ProcessStartInfo clProcessStartInfo = new ProcessStartInfo(instName)
                {
                    CreateNoWindow = inbHidden,
                    UseShellExecute = true
                };
                System.Diagnostics.Process.Start(clProcessStartInfo);
            }
            catch (Exception ex)
            {
                iRetErrorCode = ConvertToErrorCode(ex);
            }

            return iRetErrorCode;
        }

        /// <summary>
        /// Method : LaunchApplicationByDos
        /// Description : Launch application by DOS cmd.
        /// Arguments : instExePath - cmd file Path
        /// instArg - Parameter
        /// inbAdm - Execute with admin perviledge
        /// Returns : Exception code. 
        /// </summary>
        public int LaunchApplicationByDos(string instExePath, string instArg, bool inbAdm)
        {
            // Runs the path and arguments through "cmd /c" with no window and returns at once. The
            // return is -1 only if cmd.exe itself cannot be started; the command's own outcome is
            // not seen.
            int iRetErrorCode = 0;

            Process clProcess = new Process();
            clProcess.StartInfo.UseShellExecute = false;
            clProcess.StartInfo.CreateNoWindow = true;
            clProcess.StartInfo.RedirectStandardOutput = true;
            clProcess.StartInfo.RedirectStandardInput = false;
            clProcess.StartInfo.FileName = @"cmd.exe";
            if (inbAdm)
            {
                clProcess.StartInfo.Verb = "RunAs";
            }
            try
            {
                // Path and arguments are joined with a single space and are not quoted, so a path
                // containing spaces is split by cmd.
                clProcess.StartInfo.Arguments = @"/c " + instExePath + " " + instArg;
                clProcess.Start();
            }
            catch
            {
                iRetErrorCode = -1;
            }
            return (iRetErrorCode);
        }

        /// <summary>
        /// Method            : CloseProcess
        /// Description       : Close process
        /// Arguments         : inbWindow - true= Close Window, false = Kill
        ///                   : instProcessName - Process name
        /// Returns           : Exception code. 
        /// </summary>
        public int CloseProcess(bool inbWindow, string instProcessName)
        {
            // Returns 0 when no process name matches. On the first exception the loop stops, later
            // matches are left alone, and the converted error code is returned.
            int iErrorCode = 0;
            try
            {
                Process[] p_Processes;

                p_Processes = Process.GetProcesses();
                foreach (Process sProc in p_Processes)
                {
                    // The name is a regular-expression pattern matched anywhere in each process
                    // name, so every process containing it is closed.
                    if (Regex.IsMatch(sProc.ProcessName, instProcessName))
                    {
                        if (inbWindow)
                        {
                            // Asks the window to close first. If there is no main window or the
                            // request cannot be sent, the process is killed instead.
                            if (sProc.CloseMainWindow() == false)
                            {
                                sProc.Kill();
                            }
                        }
                        else
                        {
                            sProc.Kill();
                        }
                        // No timeout is given: a process that ignores the close request but whose
                        // window accepted it keeps this call waiting.
                        sProc.WaitForExit();
                    }
                }
            }
            catch (Exception ex)
            {
                iErrorCode = ConvertToErrorCode(ex);
            }
            return iErrorCode;
        }

        public int TaskKill(string instProcessName)
        {
            // Returns taskkill's own exit code, where 0 means success; -2 if taskkill does not
            // finish within 10 s; or a negative converted code if taskkill cannot be started.
            int iRetCode = 0;

            try
            {
                string taskkill = Path.Combine(Environment.SystemDirectory, "taskkill.exe");
                // Embedded double quotes are removed and the name is wrapped in quotes, so it
                // reaches /IM as a single argument. A null name becomes an empty quoted name.
                string targs = "\"" + (instProcessName ?? string.Empty).Replace("\"", string.Empty) + "\"";

                using (Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = taskkill,
                    Arguments = "/IM " + targs + " /F /T",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                }))
                {
                    // Prevent deadlocks
                    p.StandardOutput.ReadToEnd();
                    p.StandardError.ReadToEnd();

                    // Both output streams are read to the end before this wait, so taskkill cannot
                    // block on a full pipe. The 10 s limit only covers the time after that.
                    if (!p.WaitForExit(10000))
                    {
                        try { p.Kill(); } catch { }
                        return -2;
                    }

                    iRetCode = p.ExitCode;
                }
                
            }
            catch (Exception ex)
            {
                iRetCode = ConvertToErrorCode(ex);
            }
    
            return iRetCode;
        }

        /// <summary>
        /// Method : CheckProcess
        /// Description : Check Process Status
        /// Arguments : instProcessName - Process Name
        /// Returns : Error Code(0 = No Error, -1 = Not Respond or Not Running)
        /// </summary>
        public int CheckProcess(string instProcessName)
        {
            // Returns 0 when the first process whose name matches the pattern is responding. It
            // returns -1 when that process is not responding or when no name matches, or a
            // converted code if reading the process list throws.
            int iErrorCode = 0;
            try
            {
                Process[] p_Processes;

                p_Processes = Process.GetProcesses();
                foreach (Process sProc in p_Processes)
                {
                    if (Regex.IsMatch(sProc.ProcessName, instProcessName))
                    {
                        iErrorCode = 0;
                        if (sProc.Responding == false)
                        {
                            iErrorCode = -1;
                        }
                        break;
                    }
                    // Set after every non-matching process, so if no process matches, the final
                    // value is -1. A later match resets it to 0 before the responding check.
                    iErrorCode = -1; // Not Running
                }
            }
            catch (Exception ex)
            {
                iErrorCode = ConvertToErrorCode(ex);
            }
            return iErrorCode;
        }

        /// <summary>
        /// Writes the command to the console.
        /// </summary>
        public int DummyFunction(string instCmd)
        {
            Console.WriteLine(instCmd);
            
            return 0;
        }
    }
}
