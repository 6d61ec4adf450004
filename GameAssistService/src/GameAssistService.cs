/*
 * Keeps an EGP process running in the user session that is currently active, and closes it when no
 * such session remains. OnStart reads a support level, then starts a background startup task. That
 * task checks the hardware, uninstalls a legacy installer package found through WMI once its
 * signature passes VerifySignature, and adopts or closes EGP processes that are already running.
 * The startup task, session change events and process Exited callbacks all end in ApplyEGPPolicy
 * under SessionAndProcessLock. ApplyEGPPolicy closes or launches the EGP and starts or stops a
 * loop that polls per-user registry values and may write the machine-wide EGSoCThrottling value.
 * StopInternal cancels startup, waits for the task and clears the session, so that a last
 * ApplyEGPPolicy shuts the process down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;

using Session = Intel.HelperWTS.HelperWTS.Session;

namespace GameAssistService
{
    /// <summary>
    /// Several threads reach these fields: the Service Control Manager callbacks, the startup task,
    /// the registry polling task, the delayed relaunch continuation and the Process Exited
    /// callbacks. The group marked for locking is meant to be read and written under
    /// SessionAndProcessLock. Monitor locks are re-entrant, so the nested lock calls in this class
    /// (ApplyEGPPolicy inside the startup task's lock, StartRegistryMonitor inside ApplyEGPPolicy)
    /// do not deadlock on the same thread.
    /// </summary>
    public class GameAssistService : ServiceBase
    {
        // Constants
        private const string EGPProcessName = "EnduranceGamingProcess";
        /// <summary>
        /// Has two uses. ApplyEGPPolicy waits this long for a CloseMainWindow request to end the
        /// EGP. The startup task waits this long before it kills leftover EGP processes that
        /// ignored the close request.
        /// </summary>
        private const int EGPCloseTimeout = 1500; // in ms
        /// <summary>
        /// Has two uses: the delay after an adopted or launched EGP exits before ApplyEGPPolicy
        /// runs again, and the sleep between two polls in the registry monitoring loop.
        /// </summary>
        private const int EGPRelaunchTimeout = 5000; // in ms

        /// <summary>
        /// Key under HKEY_LOCAL_MACHINE that holds EGSoCThrottling and ForceDCH. The startup task,
        /// GetEgSocThrottlingValue, CreateRegistryValueEGSoCThrottling and
        /// DeleteRegistryValueEGSoCThrottling all open or create it.
        /// </summary>
        private const string RegKeyEnduranceGaming = @"SOFTWARE\Intel\EG";
        /// <summary>
        /// DWORD whose meaning the branches in this class fix: absent means not yet decided, 1 is
        /// treated as legacy, 2 as modern. While the value exists, StartRegistryMonitor starts no
        /// polling loop, and MonitorRegistryPath maps it straight to its return code.
        /// </summary>
        private const string RegValueEGSoCThrottling = "EGSoCThrottling";
        
        // Locations
        private readonly string WorkingDir;
        /// <summary>
        /// Built once from the folder of the running assembly. ApplyEGPPolicy appends "
        /// -NO_RELAUNCH" to it when it launches the EGP in the active session.
        /// </summary>
        private readonly string FullEGPExePath;

        // Threading
        private readonly CancellationTokenSource CancelStartup;
        /// <summary>
        /// Only StopInternal cancels this token, and nothing resets it. After a stop, the startup
        /// task ends at its next check, and ApplyEGPPolicy closes the EGP but never launches a new
        /// one.
        /// </summary>
        private readonly CancellationToken CancelStartupToken;

        // Member variables accessed on threads that need locking via SessionAndProcessLock
        private readonly object SessionAndProcessLock;
        /// <summary>
        /// Null means no logged-on, unlocked session is known. OnSessionChange replaces it on logon
        /// or unlock and disposes it on lock or logoff of that same session. StopInternal disposes
        /// it as well.
        /// </summary>
        private Session ActiveSession = null; // Active user's Windows session
        /// <summary>
        /// The one EGP instance this service owns. Every path that clears it disposes the Process
        /// object first, so a stale reference is never reused.
        /// </summary>
        private Process ActiveEnduranceGamingProcess = null; // Active instance of the Endurance Gaming Process
        /// <summary>
        /// Set by OnStart. CleanupTask clears it when the task finishes or fails. StopInternal
        /// waits on it while it is still set.
        /// </summary>
        private Task StartupTask = null;
        /// <summary>
        /// ApplyEGPPolicy does nothing while this is false. The startup task sets it only after it
        /// has adopted or closed the existing EGP processes. StopInternal clears it only after its
        /// final ApplyEGPPolicy has run.
        /// </summary>
        private bool ServiceReady = false;
        /// <summary>
        /// UTC start time truncated to whole seconds. MonitorRegistryPath compares it with the
        /// DttStatusDT timestamp and passes it to Session.GetCurrentUserRegistryPathForGameAssist.
        /// </summary>
        private DateTime StartDateTime;

        // Member variables accessed on thread under registry monitoring
        private int? LastRegistryDttStatus = null;
        /// <summary>
        /// Replaced with a fresh source each time StartRegistryMonitor starts a loop, because a
        /// source that was already cancelled would end the new loop at once. IsRegistryMonitoring
        /// keeps a second loop from starting while one is still running. Both fields change under
        /// SessionAndProcessLock.
        /// </summary>
        private CancellationTokenSource CancelRegistryMonitoring;
        private CancellationToken CancelRegistryMonitoringToken;
        private bool IsRegistryMonitoring;

        /// <summary>
        /// SupportLevel values at or above this count as production. In VerifySignature they
        /// disable the test-chain fallbacks, and in TryOfflineValidationWithGracePeriod they
        /// shorten the expiry grace period from two years to one.
        /// </summary>
        private const int ProductionSupportLevelThreshold = 20; // Support levels >= 20 are production

        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Default when nothing overrides it. OnStart first replaces it with the SupportLevel DWORD
        /// under the service's Parameters key, if that can be read as an int. It then replaces it
        /// with each command-line argument that parses as an integer, so the last integer argument
        /// wins.
        /// </summary>
        private int SupportLevel = 30;  // Used to control behavior of GameAssistService, can be modified by arguments. The general idea is to support "enterprise"
                                        // deployments where the installation of certain versions of the GPA-Driver-DCHU .msi results in GameAssistService.exe
                                        // being installed, but then depending upon the value of SupportLevel some aspects of GameAssistService are enabled or
                                        // suppressed.

        private string MetadataToken = "Intel"; // Substring we look for in the CompanyName, ProductName, and FileDescription metadata of an EG process/exe to assert "this process is an instance of a legacy/modern Endurance Gaming exe"

        /// <summary>
        /// Only exceptions from InitializeComponent or from resolving the assembly location stop
        /// construction. A failure to read the active session is tolerated, because OnSessionChange
        /// can supply the session later.
        /// </summary>
        public GameAssistService()
        {
            // This is where the service code may start on initialization. 
            try
            {
                InitializeComponent();
            }
            catch(Exception e)
            {
                // The exception is rethrown after it is reported, so a half-initialized service
                // object is never handed to the Service Control Manager.
                ETW.Message("Error during component initialization: " + e.Message, ETW.TraceEventLevel.Informational);
                throw; // Rethrow the exception to ensure the service fails if initialization fails
            }

            // Without CanHandleSessionChangeEvent, OnSessionChange would never be called, and the
            // EGP would stay tied to the session found at construction.
            CanHandleSessionChangeEvent = true;
            CanStop = true;          
            CanShutdown = true;

            try
            {
                // WorkingDir serves two roles: it is the folder FullEGPExePath is built from, and
                // the working directory passed to Session.Launch. For example, if the assembly is
                // at C:\X\svc.exe, WorkingDir is C:\X and FullEGPExePath is
                // C:\X\EnduranceGamingProcess.exe.
                WorkingDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                FullEGPExePath = WorkingDir + @"\" + EGPProcessName + ".exe";
            }
            catch (Exception e)
            {
                ETW.Message("Error retrieving assembly location: " + e.Message, ETW.TraceEventLevel.Informational);
                throw; // Rethrow the exception to indicate the service cannot proceed without the actual location of GameAssistService.exe
            }

            // The token is copied into a field once, so later reads do not touch the source. This
            // matters because StopInternal cancels the source.
            CancelStartup = new CancellationTokenSource();
            CancelStartupToken = CancelStartup.Token;

            // This first source only exists so that StopRegistryMonitor and StartRegistryMonitor
            // always have a non-null object to cancel or dispose.
            CancelRegistryMonitoring = new CancellationTokenSource();
            CancelRegistryMonitoringToken = CancelRegistryMonitoring.Token;

            // Guard member variables accessed in event handlers with this lock
            SessionAndProcessLock = new object();

            // ActiveSession is assigned here without the lock, because no event handler can run
            // before construction ends.
            try
            {
                // User should be already logged in since GSS is Auto / Automatic (Delayed Start) i.e. Started after User gets to Desktop
                ActiveSession = Session.GetActiveSession();
            }
            catch (Exception e)
            {
                ETW.Message("Error retrieving active session: " + e.Message, ETW.TraceEventLevel.Informational);
                // Continue with null ActiveSession; we'll handle sessions later via events
            }
            // These resets repeat the field initializers and make the starting state explicit: no
            // EGP adopted, no task, not ready.
            ActiveEnduranceGamingProcess = null;
            StartupTask = null;
            ServiceReady = false;
        }

        /// <summary>
        /// Used only by VerifySignature to choose between online and offline chain rules. Any
        /// exception counts as no network, which sends validation down the offline path.
        /// </summary>
        private static bool IsNetworkAvailable()
        {
            try
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch(Exception e)
            {
                ETW.Message("GameAssistService::IsNetworkAvailable(): Exception checking network: " + e.Message, ETW.TraceEventLevel.Informational);
                return false;
            }
        }

        // Looks under HKEY_USERS\{SID}\DTT\DttStatus for a value. Looks under HKEY_USERS\{SID}\GameMode\Enablements\Endurance for a value.
        // Reports back what should be opened via return code.
        private int MonitorRegistryPath()
        {
            // Return codes used by the polling loop: 0 means keep polling, 1 means the legacy
            // value is present, and 2 means the modern value exists or was just written. Only 2
            // ends the loop in StartRegistryMonitor.
            int returnCode = 0;
            // When EGSoCThrottling already exists, no per-user value is read at all, and the
            // existing value alone decides the return code in the else branch below.
            object egSoCThrottlingValue = GetEgSocThrottlingValue();     // _ => unknown, 1 => legacy, 2 => modern

            if (egSoCThrottlingValue == null)
            {
                try
                {
                    string currentUserRegistryPath = string.Empty;
                    // The session is read under the lock because OnSessionChange may dispose or
                    // replace it at any time. The registry reads that follow run outside the lock,
                    // so they do not hold up session or exit handling.
                    lock (SessionAndProcessLock)
                    {
                        if (ActiveSession == null)
                        {
                            ETW.Message("GAS.MonitorRegistryPath(): ActiveSession is null, skipping registry monitoring.", ETW.TraceEventLevel.Informational);
                            return returnCode;
                        }
                        currentUserRegistryPath = Session.GetCurrentUserRegistryPathForGameAssist(ActiveSession.SessionId, StartDateTime);
                    }
                    // A null or empty path from the helper ends this poll with 0, and the loop
                    // tries again after the next sleep.
                    if (string.IsNullOrEmpty(currentUserRegistryPath))
                    {
                        return returnCode;
                    }
                    // The path must be rooted at HKEY_USERS, because only the part after that
                    // prefix is used as the subkey name under Registry.Users.
                    if (!currentUserRegistryPath.StartsWith(@"HKEY_USERS\"))
                    {
                        ETW.Message("GAS.MonitorRegistryPath(): Unexpected registry path format: " + currentUserRegistryPath, ETW.TraceEventLevel.Informational);
                        return returnCode;
                    }
                    // Example: "HKEY_USERS\S-1-5-21-1-2-3-1001" gives sid "S-1-5-21-1-2-3-1001",
                    // and from it the relative paths "S-1-5-21-1-2-3-1001\GameMode\Enablements"
                    // and "S-1-5-21-1-2-3-1001\DTT".
                    string sid = currentUserRegistryPath.Substring(@"HKEY_USERS\".Length);
                    string enablementsKeyPath = sid + @"\GameMode\Enablements";
                    string dttKeyPath = sid + @"\DTT";
                    int enduranceGamingValue = 0;
                    try
                    {
                        using (var enablementsKey = Registry.Users.OpenSubKey(enablementsKeyPath))
                        {
                            if (enablementsKey != null)
                            {
                                object enduranceObj = enablementsKey.GetValue("Endurance");
                                // Only a REG_DWORD comes back as int. A QWORD or string value
                                // takes the "not an int" branch, and enduranceGamingValue stays 0.
                                if (enduranceObj != null && enduranceObj is int)
                                {
                                    enduranceGamingValue = (int)enduranceObj;
                                }
                                else if (enduranceObj == null)
                                {
                                    ETW.Message("GAS.MonitorRegistryPath(): Endurance is unexpectedly null in " + enablementsKeyPath, ETW.TraceEventLevel.Informational);
                                }
                                else
                                {
                                    ETW.Message("GAS.MonitorRegistryPath(): Endurance is not an int in " + enablementsKeyPath, ETW.TraceEventLevel.Informational);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ETW.Message("GAS.MonitorRegistryPath(): Error getting Endurance value in " + enablementsKeyPath + " : " + ex.Message, ETW.TraceEventLevel.Informational);
                        enduranceGamingValue = 0; // Fallback in case of error
                    }

                    // An Endurance value of 2 or more creates EGSoCThrottling at once, without
                    // looking at DTT. Values 0 and 1, a missing value and read errors all fall
                    // through to the DttStatus check.
                    if (enduranceGamingValue >= 2)
                    {
                        returnCode = CreateRegistryValueEGSoCThrottling();
                    }
                    else
                    {
                        using (var key = Registry.Users.OpenSubKey(dttKeyPath))
                        {
                            if (key != null)
                            {
                                // DttStatusDT is expected as a QWORD of seconds since the Unix
                                // epoch. A DWORD or string comes back as something other than long
                                // and is only reported.
                                object dttStatusDTObj = key.GetValue("DttStatusDT");
                                bool appLaunchDttStatus = false;
                                if (dttStatusDTObj != null && dttStatusDTObj is long)
                                {
                                    long unixTimestamp = (long)dttStatusDTObj;
                                    DateTime dttStatusDTObjDateTime = DateTimeOffset.FromUnixTimeSeconds(unixTimestamp).UtcDateTime;
                                    appLaunchDttStatus = dttStatusDTObjDateTime > StartDateTime;
                                }
                                else
                                {
                                    ETW.Message("GAS.MonitorRegistryPath(): DttStatusDT value not found or is not a QWORD.", ETW.TraceEventLevel.Informational);
                                }

                                object dttStatusObj = key.GetValue("DttStatus");
                                // Only a DWORD DttStatus is acted on. Any non-zero value, negative
                                // ones included, leads to CreateRegistryValueEGSoCThrottling.
                                if (dttStatusObj != null && dttStatusObj is int)
                                {
                                    int dttStatus = (int)dttStatusObj;
                                    // Reports DttStatus only when it first appears or changes, so
                                    // polling every five seconds does not flood the trace. For
                                    // example, readings 0, 0, 3, 3 are reported as 0 and then 3.
                                    if (!LastRegistryDttStatus.HasValue || (LastRegistryDttStatus.HasValue && LastRegistryDttStatus.Value != dttStatus))
                                    {
                                        ETW.Message($"GAS.MonitorRegistryPath(): DttStatus value: {dttStatus}", ETW.TraceEventLevel.Informational);
                                        LastRegistryDttStatus = dttStatus;
                                    }
                                    if (dttStatus != 0)
                                    {
                                        returnCode = CreateRegistryValueEGSoCThrottling();
                                    }
                                }
                                else
                                {
                                    ETW.Message("GAS.MonitorRegistryPath(): DttStatus value not found or is not a DWORD.", ETW.TraceEventLevel.Informational);
                                }
                            }
                            else
                            {
                                ETW.Message("GAS.MonitorRegistryPath(): Registry subkey not found under HKEY_USERS: " + dttKeyPath, ETW.TraceEventLevel.Informational);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in this block, including an exception opening the DTT key, only
                    // ends the current poll with the return code reached so far.
                    ETW.Message("GAS.MonitorRegistryPath(): Error monitoring registry path: " + ex.Message, ETW.TraceEventLevel.Informational);
                }
            }
            else
            {
                // Maps the existing value: int 1 returns 1 and int 2 returns 2. Any other int or
                // any non-int kind returns 0, so the loop keeps polling and reads the same value
                // again each time.
                if (egSoCThrottlingValue is int)
                {
                    int value = (int)egSoCThrottlingValue;
                    if (value == 1) // Legacy
                    {
                        returnCode = 1;
                    }
                }
                if (egSoCThrottlingValue is int)
                {
                    int value = (int)egSoCThrottlingValue;
                    if (value ==2) // Modern
                    {
                        returnCode = 2;
                    }
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Returns the raw registry object, or null when the key is missing, cannot be opened or
        /// the value cannot be read. Callers tell the cases apart with an is-int test, so a string
        /// "2" counts as neither legacy nor modern.
        /// </summary>
        private object GetEgSocThrottlingValue()
        {
            RegistryKey key = null;
            object value = null;

            try
            {
                // Failing to open the key, for instance because access is denied, is treated the
                // same as the key not existing.
                key = Registry.LocalMachine.OpenSubKey(RegKeyEnduranceGaming, true);
            }
            catch (Exception)
            {
                key = null;
            }
            if (key != null)
            {
                using (key)
                {
                    try
                    {
                        value = key.GetValue(RegValueEGSoCThrottling);
                    }
                    catch
                    {
                        value = null;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// ApplyEGPPolicy calls this whenever an EGP exists after its decisions, so it runs many
        /// times. It starts a loop only when EGSoCThrottling is absent and no loop is already
        /// running. Otherwise it only reports.
        /// </summary>
        private void StartRegistryMonitor()
        {
            ETW.Message("GAS.StartRegistryMonitor() : ENTER", ETW.TraceEventLevel.Informational);
            object value = GetEgSocThrottlingValue();
            bool startMonitoring = false;

            if (value == null)
            {
                // The check and the set of IsRegistryMonitoring happen together under the lock, so
                // two callers cannot both start a loop.
                lock (SessionAndProcessLock)
                {
                    if (!IsRegistryMonitoring)
                    {
                        // The previous source is disposed and replaced. A source cancelled by
                        // StopRegistryMonitor would otherwise end the new loop before it polls.
                        CancelRegistryMonitoring.Dispose();
                        CancelRegistryMonitoring = new CancellationTokenSource();
                        CancelRegistryMonitoringToken = CancelRegistryMonitoring.Token;

                        IsRegistryMonitoring = true;
                        startMonitoring = true;
                    }
                }
            }
            else
            {
                // A legacy value of 1 at this point is only reported. No loop starts, and the
                // startup task or an uninstall is expected to deal with it.
                if (value is int)
                {
                    int intValue = (int)value;
                    if (intValue == 1) // Legacy
                    {
                        ETW.Message("GAS.StartRegistryMonitor() : Unexpected EGSoCThrottling==1. The .msi installation should have been uninstalled, or should be uninstalled soon, or GameAssistService should enter exit for installed-but-disabled reason soon..", ETW.TraceEventLevel.Informational);
                    }
                }
            }
            if (startMonitoring)
            {
                // The loop polls every EGPRelaunchTimeout milliseconds until cancelled or until
                // MonitorRegistryPath returns 2. Cancellation is seen only at the top of each
                // iteration, so a stop request can take up to one sleep to have effect. A return
                // of 1 does not end the loop.
                Task.Run(() =>
                {
                    ETW.Message("GAS.RegistryMonitoring.Task : ENTER", ETW.TraceEventLevel.Informational);
                    try
                    {
                        while (!CancelRegistryMonitoringToken.IsCancellationRequested)
                        {
                            int returnCode = MonitorRegistryPath();
                            if (returnCode == 2) // Modern EGSoCThrottling value detected
                            {
                                break;
                            }
                            Thread.Sleep(EGPRelaunchTimeout);
                        }
                    }
                    catch (Exception e)
                    {
                        ETW.Message("GAS.RegistryMonitoring.Task: Unexpected exception : " + e.Message, ETW.TraceEventLevel.Informational);
                    }
                    // IsRegistryMonitoring is cleared under the lock on every exit path,
                    // cancellation, the modern value or an exception, so a later
                    // StartRegistryMonitor can start a fresh loop.
                    lock (SessionAndProcessLock)
                    {
                        IsRegistryMonitoring = false;
                    }
                    ETW.Message("GAS.RegistryMonitoring.Task: EXIT", ETW.TraceEventLevel.Informational);
                }, CancelRegistryMonitoringToken);
            }
            ETW.Message($"GAS.StartRegistryMonitor() : EXIT with startmonitoring={startMonitoring}", ETW.TraceEventLevel.Informational);
        }

        /// <summary>
        /// Only signals the loop and does not wait. IsRegistryMonitoring stays true until the loop
        /// itself exits, so a StartRegistryMonitor call in between will not start a second loop.
        /// </summary>
        private void StopRegistryMonitor()
        {
            lock (SessionAndProcessLock)
            {
                if (IsRegistryMonitoring)
                {
                    ETW.Message("GAS.StopRegistryMonitor() : Requesting cancel", ETW.TraceEventLevel.Informational);
                    CancelRegistryMonitoring.Cancel();
                }
            }
        }

        // The following function is required but not thread-safe. But in practice, using it at OnStart(), OnStop(), StartupTask when we're sure there isn't any
        // concurrent thread trying to stop, is ok.
        private void CleanupTask(bool requestStop)
        {
            // StartupTask is nulled before Stop is requested. A StopInternal that runs as a
            // result, even while this task is still executing, therefore finds nothing to Wait on
            // and cannot wait on the task that called it. Once startup has finished and the field
            // is null, CleanupTask does nothing, so later failures in
            // CreateRegistryValueEGSoCThrottling from the polling loop do not stop the service.
            if (StartupTask != null)
            {
                StartupTask = null;
                if (requestStop)
                {
                    Stop(); // Since we're no longer ready to do work, request our own termination
                }
            }
        }
        /// <summary>
        /// True when the token appears, case-insensitively, in the company name, file description
        /// or product name of the process's main module. For example, token "Abc" matches
        /// ProductName "my abc tool". Any exception, such as an exited process or an unreadable
        /// module, gives false. This keeps processes that only share the executable name from being
        /// adopted or killed.
        /// </summary>
        private static bool DoesProcessMetadataHaveToken(Process p, string metadataToken)
        {
            try
            {
                string exeFullPath = p.MainModule.FileName;
                                
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(exeFullPath);
                string metadataTokenLower = metadataToken.ToLowerInvariant();
         
                
                if ((fvi.CompanyName != null && fvi.CompanyName.ToLowerInvariant().Contains(metadataTokenLower)) ||
                    (fvi.FileDescription != null && fvi.FileDescription.ToLowerInvariant().Contains(metadataTokenLower)) ||
                    (fvi.ProductName != null && fvi.ProductName.ToLowerInvariant().Contains(metadataTokenLower)))
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                ETW.Message($"Error accessing process metadata for {p.Id}: {e.Message}", ETW.TraceEventLevel.Informational);
            }
            return false;
        }

        /// <summary>
        /// Returns 2 after writing the value when it was absent, and also when a value already
        /// exists that is not int 1, including other numbers or strings, which are left unchanged.
        /// Returns 1 when the value is already 1, and 0 on any failure. Failures also call
        /// CleanupTask(true), which stops the service only while the startup task is still pending.
        /// </summary>
        protected int CreateRegistryValueEGSoCThrottling()
        {
            RegistryKey key = null;
            try
            {
                // CreateSubKey opens the key if it exists and creates it otherwise. Either way the
                // returned key can be written.
                key = Registry.LocalMachine.CreateSubKey(RegKeyEnduranceGaming);
            }
            catch (Exception e)
            {
                ETW.Message("CreateRegistryValueEGSoCThrottling(): Error : Unexpected exception while trying to create registry key: " + e.Message, ETW.TraceEventLevel.Informational);
                CleanupTask(true);
                return 0;
            }

            if (key == null)
            {
                ETW.Message("CreateRegistryValueEGSoCThrottling(): Error : Could not create EG registry key", ETW.TraceEventLevel.Informational);
                CleanupTask(true);
                return 0;
            }

            using (key)
            {
                try
                {
                    object val = key.GetValue(RegValueEGSoCThrottling);
                    if (val == null)
                    {
                        ETW.Message($"CreateRegistryValueEGSoCThrottling(): Setting {RegValueEGSoCThrottling} = {2}", ETW.TraceEventLevel.Informational);
                        // Written explicitly as a DWORD, so that the is-int checks elsewhere in
                        // this class see it as int 2.
                        key.SetValue(RegValueEGSoCThrottling, 2, RegistryValueKind.DWord);
                        return 2;
                    }
                    else if(val is int && (int)val == 1)
                    {
                        ETW.Message("CreateRegistryValueEGSoCThrottling(): EGSoCThrottling is already set to 1. Leaving value alone.", ETW.TraceEventLevel.Informational);
                        return 1;
                    }
                    else
                    {
                        // An existing value other than int 1, for example 2, 5 or a string, is
                        // kept as it is and reported as 2.
                        return 2;
                    }
                }
                catch (Exception e)
                {
                    ETW.Message("CreateRegistryValueEGSoCThrottling(): Error : Unexpected exception while trying to set EGSoCThrottling: " + e.Message, ETW.TraceEventLevel.Informational);
                    CleanupTask(true);
                }
            }
            return 0;
        }

        /// <summary>
        /// Deletes EGSoCThrottling only if the key and the value both exist. A missing key or value
        /// is a silent no-op, and any exception is only reported.
        /// </summary>
        protected void DeleteRegistryValueEGSoCThrottling()
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(RegKeyEnduranceGaming, true))
                {
                    if (key != null)
                    {
                        object val = key.GetValue(RegValueEGSoCThrottling);
                        if (val != null)
                        {
                            key.DeleteValue(RegValueEGSoCThrottling);
                            ETW.Message($"DeleteRegistryValueEGSoCThrottling(): Successfully deleted EGSoCThrottling value.", ETW.TraceEventLevel.Informational);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ETW.Message("DeleteRegistryValueEGSoCThrottling(): Unexpected exception while trying to delete EGSoCThrottling: " + e.Message, ETW.TraceEventLevel.Informational);
            }
        }

        /// <summary>
        /// Returns quickly, with the slow work moved into StartupTask. Exceptions from the
        /// synchronous part are reported and swallowed, so the Service Control Manager still sees a
        /// successful start.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                // Converting to Unix seconds and back drops the fraction of a second. For example,
                // a start at 10:15:30.750 is stored as 10:15:30, which keeps comparisons with
                // second-granular timestamps such as DttStatusDT consistent.
                StartDateTime = DateTimeOffset.FromUnixTimeSeconds(DateTimeOffset.UtcNow.ToUnixTimeSeconds()).UtcDateTime; // First call to this code may take up to a second or two since it involves querying the time zone

                // Load support level before parsing args, since args can override the value to actually use/assign to field member
                RegistryKey key = null;
                try
                {
                    // Opened read-only. A missing Parameters key leaves SupportLevel at its
                    // default.
                    key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\GameAssist\Parameters", false);
                }
                catch (Exception e)
                {
                    ETW.Message("GameAssistService::GetHkrPrivateSupportLevel(): Unexpected exception while trying to get SupportLevel: " + e.Message, ETW.TraceEventLevel.Informational);
                }
                if (key != null)
                {
                    // Persisted SupportLevel
                    using (key)
                    {
                        try
                        {
                            // A missing value unboxes null and a non-int value fails the cast.
                            // Both throw, are caught and leave SupportLevel unchanged.
                            SupportLevel = (int)key.GetValue("SupportLevel");
                        }
                        catch (Exception e)
                        {
                            ETW.Message("Load SupportLevel: " + e.Message, ETW.TraceEventLevel.Informational);
                        }
                    }
                }

                StringBuilder sb = new StringBuilder("GameAssistService Start: ");
                // Every argument is added to the start message. For example, arguments "10",
                // "abc", "25" report "abc" as unknown and leave SupportLevel at 25. Upper-casing
                // does not change what int.TryParse accepts for digits.
                foreach (string arg in args)
                {
                    sb.AppendFormat("{0}; ", arg);
                    string processed = arg.ToUpper();
                    int runtimeSupportLevel;
                    if (int.TryParse(processed, out runtimeSupportLevel))
                    {
                        SupportLevel = runtimeSupportLevel;
                    }
                    else
                    {
                        ETW.Message("GameAssistService: Unknown parameter " + arg, ETW.TraceEventLevel.Informational);
                    }
                }
                sb.AppendFormat("SupportLevel={0}", SupportLevel);
                ETW.Message(sb.ToString(), ETW.TraceEventLevel.Informational);

                // The steps run in a fixed order: read EGSoCThrottling and ForceDCH, check the
                // hardware, uninstall the legacy package, adopt or close EGP processes, then mark
                // the service ready. Each failure path calls CleanupTask(true) to stop the
                // service. A cancellation calls CleanupTask(false), because StopInternal is
                // already stopping it.
                StartupTask = Task.Run(async () =>
                {
                    try
                    {
                        // Read the legacy registry values. A missing key is fine
                        RegistryKey egRootKey;
                        try
                        {
                            // Opened for writing. An exception such as access denied stops the
                            // service, but a missing key just gives null and startup carries on.
                            egRootKey = Registry.LocalMachine.OpenSubKey(RegKeyEnduranceGaming, true);
                        }
                        catch (Exception e)
                        {
                            ETW.Message("StartupTask: Stop Task Error : Unexpected exception while trying to open registry key: " + e.Message, ETW.TraceEventLevel.Informational);
                            CleanupTask(true);
                            return;
                        }

                        // A using block accepts a null key, so the missing-key case needs no
                        // separate branch.
                        using (egRootKey)
                        {
                            object egSocThrottlingValue = null;
                            object forceDCHListValue = null;
                            if (egRootKey != null)
                            {
                                try
                                {
                                    egSocThrottlingValue = egRootKey.GetValue(RegValueEGSoCThrottling);
                                }
                                catch (Exception e)
                                {
                                    ETW.Message("StartupTask: Stop Task Error : Unexpected exception while trying to read EGSoCThrottling: " + e.Message, ETW.TraceEventLevel.Informational);
                                    CleanupTask(true);
                                    return;
                                }
                                try
                                {
                                    // ForceDCH is only read when the key exists. A failure to read
                                    // it is reported and ignored.
                                    forceDCHListValue = egRootKey.GetValue("ForceDCH");
                                    ETW.Message($"StartupTask: Loaded ForceDCH : {forceDCHListValue}", ETW.TraceEventLevel.Informational);
                                }
                                catch (Exception e)
                                {
                                    // Not an error we need to handle, this is just debug output further uses fixed-string, not this field, if there's a problem. So this doesn't matter
                                    ETW.Message("StartupTask: Will Continue Task : Unexpected exception while trying to read ForceDCH: " + e.Message, ETW.TraceEventLevel.Informational);
                                }
                            }

                            // Parse forceDCHListValue into a ushort[] (or null)
                            ushort[] forceDCHList = null;
                            // Only a string value is parsed, because other registry kinds give
                            // null from the as-cast. Entries are split on commas and each must be
                            // exactly four hexadecimal digits. For example, "46A6,abcd,123,XYZ1"
                            // keeps 0x46A6 and 0xABCD and reports "123" and "XYZ1". A space inside
                            // an entry also fails the length or parse test. If no entry survives,
                            // forceDCHList stays null.
                            string forceDCHListAsString = forceDCHListValue as string;
                            if (forceDCHListAsString != null && forceDCHListAsString.Length > 0)
                            {
                                var forceDCHListHexIdSplit = forceDCHListAsString.Split(new char[] { ',' });
                                var forceDCHListParsed = new List<ushort>();
                                foreach (var forceDCHListHexIdSplitical in forceDCHListHexIdSplit)
                                {
                                    ushort hexIdParsed;
                                    if (forceDCHListHexIdSplitical.Length != 4 || !ushort.TryParse(forceDCHListHexIdSplitical, System.Globalization.NumberStyles.HexNumber, System.Globalization.NumberFormatInfo.InvariantInfo, out hexIdParsed))
                                    {
                                        ETW.Message("StartupTask: Invalid value in ForceDCH list: " + forceDCHListHexIdSplitical, ETW.TraceEventLevel.Informational);
                                        continue;
                                    }
                                    forceDCHListParsed.Add(hexIdParsed);
                                }

                                // Validate we have valid entries before using them
                                if (forceDCHListParsed.Count > 0)
                                {
                                    forceDCHList = forceDCHListParsed.ToArray();
                                }
                            }

                            // If we can't find a supported GPU or CPU we want to shut down gracefully.
                            if (!HardwareChecks.SystemShouldUseGameAssist(SupportLevel, forceDCHList))
                            {
                                // HardwareChecks.SystemShouldUseGameAssist gets the support level
                                // and the parsed list. A false result stops the service.
                                ETW.Message("StartupTask: Stop Task Error : Did not find suitable GPU or CPU. Shutting down.", ETW.TraceEventLevel.Informational);
                                CleanupTask(true);
                                return;
                            }

                            // Checked after the hardware check, which may take time, so that a
                            // stop request during it skips the uninstall and the process work.
                            if (CancelStartupToken.IsCancellationRequested)
                            {
                                ETW.Message("StartupTask: Cancellation requested. Stopping Task.", ETW.TraceEventLevel.Informational);
                                CleanupTask(false);
                                return;
                            }

                            // If EGSoCThrottling exists for some reason, that means the old Endurance Gaming was here before. We'll try to find it and uninstall it
                            if (egSocThrottlingValue is int)
                            {
                                int intValue = (int)egSocThrottlingValue;
                                // Only an int 1 starts the uninstall path. A value of 2 or
                                // anything else skips straight to process adoption.
                                if (intValue == 1) // Legacy
                                {
                                    ETW.Message("StartupTask: Legacy Endurance Gaming was here, going to look for it and uninstall.", ETW.TraceEventLevel.Informational);
                                                                            
                                    // A failed uninstall stops the service. Running with a legacy
                                    // package still present is not allowed past this point.
                                    if (!UninstallLegacyEG(SupportLevel, CancelStartupToken))
                                    {
                                        ETW.Message("StartupTask: Stop Task Error : Legacy Endurance Gaming present but could not be uninstalled.", ETW.TraceEventLevel.Informational);
                                        CleanupTask(true);
                                        return;
                                    }

                                    // This might take several seconds, and we will need to wait until EGSoCThrottling has been uninstalled before we do anything else
                                    bool foundNext = true;
                                    // Polls the key once a second for up to 120 tries, waiting for
                                    // the uninstall to remove EGSoCThrottling. The loop ends early
                                    // when the key cannot be opened or no longer lists the value.
                                    // For example, if the value disappears on the fourth check,
                                    // the loop ends after three one-second sleeps with foundNext
                                    // false.
                                    int timeRemaining = 120; // 120 seconds should be enough but might need to be tuned
                                    List<string> egRegNames = new List<string>(); // Keep egRegNames around so that if logging is enabled we know what was found at the time of timeout

                                    while (foundNext == true && timeRemaining > 0)
                                    {
                                        ETW.Message($"StartupTask: Looking for {RegValueEGSoCThrottling} in {RegKeyEnduranceGaming}. {timeRemaining} remaining.", ETW.TraceEventLevel.Informational);

                                        RegistryKey egKey = null;
                                        try
                                        {
                                            // Opened read-only on each pass so that every check
                                            // sees the current state, not a cached handle.
                                            egKey = Registry.LocalMachine.OpenSubKey(RegKeyEnduranceGaming);
                                            if (egKey != null)
                                            {
                                                ETW.Message("StartupTask: SOFTWARE\\Intel\\EG was opened.", ETW.TraceEventLevel.Informational);
                                            }
                                            else
                                            {
                                                ETW.Message("StartupTask: SOFTWARE\\Intel\\EG could not be opened.", ETW.TraceEventLevel.Informational);
                                                foundNext = false;
                                            }
                                        }
                                        catch
                                        {
                                            // Key no longer exists; that's fine, as it means we're done.
                                            ETW.Message("StartupTask: SOFTWARE\\Intel\\EG doesn't exist. This is ok.", ETW.TraceEventLevel.Informational);
                                            foundNext = false;
                                            egKey = null;
                                        }

                                        if (foundNext && egKey != null)
                                        {
                                            using (egKey)
                                            {
                                                try
                                                {
                                                    ETW.Message("StartupTask: Attempting to find EGSoCThrottling.", ETW.TraceEventLevel.Informational);
                                                    // The list is refilled on each pass, so after a
                                                    // timeout it shows the value names from the last
                                                    // successful read.
                                                    egRegNames.Clear();
                                                    egRegNames.AddRange(egKey.GetValueNames());
                                                    if (!egRegNames.Contains(RegValueEGSoCThrottling))
                                                    {
                                                        foundNext = false;
                                                    }
                                                }
                                                catch
                                                {
                                                    // A failed GetValueNames leaves foundNext true. That
                                                    // pass still counts against the time limit and
                                                    // sleeps before the next try.
                                                    ETW.Message("StartupTask: Trouble finding EGSoCThrottling. Not an issue, necessarily.", ETW.TraceEventLevel.Informational);
                                                }
                                            }

                                            // Only continue if we find it until we're out of time
                                            if (foundNext)
                                            {
                                                timeRemaining--;
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }

                                    // If EGSoCThrottling is still present after the time limit,
                                    // the service stops. The value names seen last are reported to
                                    // help diagnose the situation.
                                    if (foundNext)
                                    {
                                        ETW.Message("StartupTask: Stop Task Error : SOFTWARE\\Intel\\EG : EGSoCThrottling still exists. Shutting down.", ETW.TraceEventLevel.Informational);
                                        if (egRegNames != null)
                                        {
                                            ETW.Message("StartupTask: Stop Task Error : The last-known name-value pairs found in SOFTWARE\\Intel\\EG are : " + String.Join(", ", egRegNames) + ".", ETW.TraceEventLevel.Informational);
                                        }
                                        CleanupTask(true);
                                        return;
                                    }
                                    else
                                    {
                                        // After the legacy value is gone, this writes
                                        // EGSoCThrottling = 2 (the value is now absent), marking
                                        // the machine as modern. Its return code is not used here.
                                        CreateRegistryValueEGSoCThrottling();
                                    }
                                }
                            }
                        }

                        // Look for all running EGP processes that can be found inside the active Session. Any such Process becomes the
                        // ActiveEnduranceGamingProcess if we don't already have one
                        Process[] procs = Process.GetProcessesByName(EGPProcessName);

                        // A matching process must be in the active session and carry the metadata
                        // token. When several match, each one replaces the previous, so the last
                        // in the array is adopted. The others differ from
                        // ActiveEnduranceGamingProcess and are closed in the next loop. Without an
                        // active session nothing is adopted, and every matching process is closed.
                        if (ActiveSession != null)
                        {
                            int sessionId = ActiveSession.SessionId;
                            foreach (var proc in procs)
                            {
                                if (proc.SessionId == sessionId && DoesProcessMetadataHaveToken(proc, MetadataToken))
                                {
                                    if (ActiveEnduranceGamingProcess != null)
                                    {
                                        ETW.Message($"StartupTask: before assignment ActiveEnduranceGamingProcess.Id={ActiveEnduranceGamingProcess.Id}", ETW.TraceEventLevel.Informational);
                                    }
                                    ActiveEnduranceGamingProcess = proc;
                                    ETW.Message($"StartupTask: after assignment ActiveEnduranceGamingProcess.Id={ActiveEnduranceGamingProcess.Id}", ETW.TraceEventLevel.Informational);
                                }
                            }
                        }

                        // Close or kill any other EGP processes. Any such Process will not be an ActiveEnduranceGamingProcess
                        bool foundSome = false;
                        // Asks every other matching EGP to close, whatever session it is in. When
                        // CloseMainWindow reports failure, for example because the process has no
                        // main window, it is killed at once. Processes that only share the name
                        // but lack the token are left alone.
                        foreach (var proc in procs)
                        {
                            if (proc != ActiveEnduranceGamingProcess && DoesProcessMetadataHaveToken(proc, MetadataToken))
                            {
                                try
                                {
                                    if (!proc.CloseMainWindow())
                                    {
                                        ETW.Message($"StartupTask: Couldn't close {proc}, killing", ETW.TraceEventLevel.Informational);
                                        proc.Kill();
                                    }
                                } 
                                catch (Exception e)
                                {
                                    ETW.Message($"StartupTask: Unexpected exception while trying to close {proc}: {e.Message}", ETW.TraceEventLevel.Informational);
                                }
                                foundSome = true;
                            }
                        }

                        // If we needed to close or kill an EGP, wait for it to take effect
                        if (foundSome)
                        {
                            // Gives closed processes EGPCloseTimeout milliseconds to exit before
                            // the second pass kills those still running.
                            await Task.Delay(EGPCloseTimeout);

                            // Make sure no EGPs exist except the ActiveEnduranceGamingProcess. We kill any that are still running.
                            foreach (var proc in procs)
                            {
                                // Every Process object other than the adopted one is disposed in
                                // this pass, including those without the token. Only processes
                                // that have not exited and still carry the token are killed.
                                if (proc != ActiveEnduranceGamingProcess)
                                {
                                    if (!proc.HasExited && DoesProcessMetadataHaveToken(proc, MetadataToken)) // We don't want to try to kill non-EG processes
                                    {
                                        try
                                        {
                                            proc.Kill();
                                        }
                                        catch (Exception e)
                                        {
                                            ETW.Message($"StartupTask: Unexpected exception while trying to kill {proc}: {e.Message}", ETW.TraceEventLevel.Informational);
                                        }
                                    }
                                    proc.Dispose();
                                }
                            }
                        }

                        ETW.Message("StartupTask(): Before SessionAndProcessLock", ETW.TraceEventLevel.Informational);
                        // The adopted process is wired up under the lock, so OnSessionChange and
                        // OnEGPExited cannot run in the middle of it. The handler is attached
                        // before EnableRaisingEvents is set, so an exit after that point reaches
                        // OnEGPExited.
                        lock (SessionAndProcessLock)
                        {
                            // If the ActiveEnduranceGamingProcess was preexisting, we should make sure we know when it exits too.
                            if (ActiveEnduranceGamingProcess != null)
                            {
                                ActiveEnduranceGamingProcess.Exited += OnEGPExited;
                                ActiveEnduranceGamingProcess.EnableRaisingEvents = true;
                            }

                            // ServiceReady must be true before ApplyEGPPolicy, which otherwise
                            // returns at once. With no session yet, ApplyEGPPolicy launches
                            // nothing, and a later OnSessionChange does it.
                            ServiceReady = true;
                            ApplyEGPPolicy(); // If we don't have a session yet, sessionOnChange will kick in later once we do
                        }

                        ETW.Message("StartupTask: Completed successfully", ETW.TraceEventLevel.Informational);
                        // Success clears StartupTask without requesting a stop. From here on the
                        // service is driven only by events.
                        CleanupTask(false);
                    } 
                    catch (Exception e)
                    {
                        // Any exception not handled above stops the service, so it never keeps
                        // running without ServiceReady set.
                        ETW.Message("StartupTask: Stop Task Error : Uncaught exception during task : " + e.Message, ETW.TraceEventLevel.Informational);
                        CleanupTask(true);
                    }
                });
            } 
            catch (Exception e)
            {
                ETW.Message("GameAssistService::OnStart(): uncaught exception : " + e.Message, ETW.TraceEventLevel.Informational);
            }
        }

        protected override void OnStop()
        {
            try
            {
                // Exceptions are reported and swallowed, so the Service Control Manager still
                // completes the stop.
                StopInternal();
            }
            catch (Exception e)
            {
                ETW.Message("GameAssistService::OnStop(): uncaught exception : " + e.Message, ETW.TraceEventLevel.Informational);
            }
        }

        /// <summary>
        /// Without the Service Control Manager (see Program): start with the command-line
        /// arguments, and stop when standard input ends.
        /// </summary>
        internal void RunFromConsole(string[] args)
        {
            OnStart(args);
            // Blocks until standard input reaches end of file, for example when a piped input
            // closes. Only then is the stop sequence run.
            Console.In.ReadToEnd();
            OnStop();
        }

        protected override void OnShutdown()
        {
            try
            {
                // Shutdown uses the same sequence as stop, so the EGP is closed before the machine
                // goes down.
                StopInternal();
            }
            catch (Exception e)
            {
                ETW.Message("GameAssistService::OnShutdown(): uncaught exception : " + e.Message, ETW.TraceEventLevel.Informational);
            }
        }

        /// <summary>
        /// Order matters. Startup is cancelled and awaited first, so the task cannot adopt or
        /// launch an EGP after cleanup. Next the session is cleared, and ApplyEGPPolicy, with
        /// ServiceReady still true, closes the EGP because no session remains. The set cancellation
        /// token then stops it from launching a new one. Only after that is ServiceReady cleared.
        /// </summary>
        private void StopInternal()
        {
            ETW.Message("GameAssistService::StopInternal(): ENTER", ETW.TraceEventLevel.Informational);

            // Request long-running activity in OnStart leaves quickly, because we're going to block on it (indirectly via TheGlobalLockWMI)
            CancelStartup.Cancel();

            ETW.Message("GameAssistService::StopInternal(): Before StartupTask cancellation.", ETW.TraceEventLevel.Informational);
            // Can block for a long time if the task is inside UninstallLegacyEG, which checks the
            // token only between products. StartupTask is null if the task has already finished or
            // called CleanupTask.
            StartupTask?.Wait();


            ETW.Message("GameAssistService::StopInternal(): Before SessionAndProcessLock", ETW.TraceEventLevel.Informational);
            lock (SessionAndProcessLock)
            {                
                // With ActiveSession null, the ApplyEGPPolicy call that follows sees the EGP as
                // belonging to the wrong session and closes it.
                ActiveSession?.Dispose();
                ActiveSession = null;
                ApplyEGPPolicy();
            }

            // Cleared last, so that the ApplyEGPPolicy above was not skipped as a no-op.
            ServiceReady = false;
            ETW.Message("GameAssistService::StopInternal(): EXIT", ETW.TraceEventLevel.Informational);
        }

        // Notes:
        // 1) This handler is global and receives events for all user sessions.
        // 2) The lock-handling inside the function is important to prevent OnSessionChange from happening simultaneously with OnEGPExited. Note that OnEGPExited might be called multiple times even without pid reuse.
        protected override void OnSessionChange(SessionChangeDescription changeDescription)
        {
            try
            {
                ETW.Message($"GameAssistService::OnSessionChange({changeDescription.SessionId}, {changeDescription.Reason}): ENTER", ETW.TraceEventLevel.Informational);

                // All session transitions happen under the same lock as exit handling, so the
                // session and the EGP decision never interleave with OnEGPExited or the startup
                // task.
                lock (SessionAndProcessLock)
                {
                    // Logon or unlock makes that session the active one. If it is the same session
                    // ID as the current one, the existing Session object is kept. For example, if
                    // session 1 is active and session 2 unlocks, session 1's object is disposed
                    // and session 2 becomes active.
                    if (changeDescription.Reason == SessionChangeReason.SessionUnlock || changeDescription.Reason == SessionChangeReason.SessionLogon)
                    {
                        if (ActiveSession == null || ActiveSession.SessionId != changeDescription.SessionId)
                        {
                            ActiveSession?.Dispose();
                            ActiveSession = new Session(changeDescription.SessionId);
                        }
                    }
                    else if (changeDescription.Reason == SessionChangeReason.SessionLock || changeDescription.Reason == SessionChangeReason.SessionLogoff)
                    {
                        // Lock or logoff clears the active session only when it matches. For
                        // example, session 2 locking while session 1 is active changes nothing.
                        if (ActiveSession != null && ActiveSession.SessionId == changeDescription.SessionId)
                        {
                            ActiveSession?.Dispose();
                            ActiveSession = null;
                        }
                    }
                    // Runs for every reason, including ones not handled above, such as remote
                    // connects. Those only re-check that the EGP matches the current session.
                    ApplyEGPPolicy();
                }

                ETW.Message($"GameAssistService::OnSessionChange(): EXIT", ETW.TraceEventLevel.Informational);
            }
            catch (Exception e)
            {
                ETW.Message("GameAssistService::OnSessionChange(): uncaught exception : " + e.Message, ETW.TraceEventLevel.Informational);
            }
        }

        // The lock-acquisition inside this function is important to prevent the event handler from executing concurrently with itself OR with OnSessionChange
        //
        // IMPORTANT: The event handler can be invoked multiple times for the same Process instances. However the ApplyEGPPolicy function is very robust against that.
        private void OnEGPExited(object sender, EventArgs e)
        {
            // The exit handler needs a sender to compare against the owned process. A null sender
            // has nothing to compare and is ignored.
            if (sender == null)
            {
                ETW.Message("GameAssistService::OnEGPExited(): sender is null", ETW.TraceEventLevel.Informational);
                return;
            }
            ETW.Message("GameAssistService::OnEGPExited(): Before SessionAndProcessLock", ETW.TraceEventLevel.Informational);
            // Only an exit of the currently owned EGP matters. Exits of Process objects that were
            // already replaced, or repeat callbacks after this one nulled the field, fail the
            // comparison and do nothing.
            lock (SessionAndProcessLock)
            {
                // ApplyEGPPolicy is already fine with null processes, so no need to null-check Active...
                if (sender == ActiveEnduranceGamingProcess)
                {
                    ETW.Message($"GameAssistService::OnEGPExited(Id={ActiveEnduranceGamingProcess.Id}): will relaunch in 5 seconds", ETW.TraceEventLevel.Informational);
                    // The exited process is disposed and forgotten at once, so ApplyEGPPolicy will
                    // launch a new one instead of inspecting it.
                    ActiveEnduranceGamingProcess.Dispose();
                    ActiveEnduranceGamingProcess = null;

                    // The relaunch runs EGPRelaunchTimeout milliseconds later on a pool thread,
                    // outside this lock. ApplyEGPPolicy takes the lock itself. If an EGP was
                    // launched in the meantime by a session change, the delayed call finds it
                    // running in the right session and leaves it.
                    Task.Delay(EGPRelaunchTimeout).ContinueWith(_ => { ApplyEGPPolicy(); });
                }
            }
        }

        
        // Switches the state of the EGP (Running or Not) to the desired state (Running iff there is an Active(Guarded)Session) on the active session.
        private void ApplyEGPPolicy()
        {
            ETW.Message("GameAssistService::ApplyEGPPolicy(): ENTER", ETW.TraceEventLevel.Informational);
            
            // Checked before taking the lock, so calls from events that arrive before startup
            // finishes do nothing. The startup task later calls this method once itself.
            if (!ServiceReady)
            {
                ETW.Message($"GameAssistService::ApplyEGPPolicy(): EXIT : no-op because ServiceReady={ServiceReady}", ETW.TraceEventLevel.Informational); 
                return;
            }

            lock (SessionAndProcessLock)
            {
                ETW.Message("GameAssistService::ApplyEGPPolicy(): EGP=" + (ActiveEnduranceGamingProcess?.Id.ToString() ?? "null") + " Session=" + (ActiveSession?.SessionId.ToString() ?? "null"), ETW.TraceEventLevel.Informational);

                // If the EGP is running, make sure it's in the active Session
                if (ActiveEnduranceGamingProcess != null)
                {
                    // An EGP that has already exited is dropped without a delay. The launch step
                    // below then starts a replacement in the same call if a session exists.
                    if (ActiveEnduranceGamingProcess.HasExited)
                    {
                        ActiveEnduranceGamingProcess.Dispose();
                        ActiveEnduranceGamingProcess = null;
                    }
                    else if (ActiveSession == null || ActiveSession.SessionId != ActiveEnduranceGamingProcess.SessionId)
                    {
                        // We remove the handler, so we don't requestEGPrelaunch for what's going to be a situation where we're killing the process because it's in the wrong session
                        ActiveEnduranceGamingProcess.Exited -= OnEGPExited;
                        // The Exited handler is detached before closing, so this deliberate
                        // shutdown does not schedule a relaunch through OnEGPExited.
                        ActiveEnduranceGamingProcess.EnableRaisingEvents = false;

                        // Try using the window close mechanism first, before falling back to killing the EGP
                        bool gracefulWindowClose = false;
                        try
                        {
                            ETW.Message($"GameAssistService::ApplyEGPPolicy(): Attempting to close EGP.Id={ActiveEnduranceGamingProcess.Id} using window close mechanism.", ETW.TraceEventLevel.Informational);
                            gracefulWindowClose = ActiveEnduranceGamingProcess.CloseMainWindow();
                        }
                        catch (Exception e)
                        {
                            ETW.Message("GameAssistService::ApplyEGPPolicy(): CloseMainWindow: " + e.Message, ETW.TraceEventLevel.Informational);
                        }

                        // Kill is skipped only when CloseMainWindow succeeded and the process
                        // exited within EGPCloseTimeout. A failed close request, a timeout or an
                        // exception during the wait all leave kill true.
                        bool kill = true;
                        try
                        {
                            ETW.Message("GameAssistService::ApplyEGPPolicy(): Waiting for window close mechanism to finish.", ETW.TraceEventLevel.Informational);
                            // If sent close mechanism successfully then wait up to EGPCloseTimeout milliseconds               
                            kill = !gracefulWindowClose || !ActiveEnduranceGamingProcess.WaitForExit(EGPCloseTimeout);
                        }
                        catch (Exception e)
                        {
                            ETW.Message("GameAssistService::ApplyEGPPolicy(): Wait/Kill: " + e.Message, ETW.TraceEventLevel.Informational);
                        }

                        if(kill)
                        {
                            try
                            {
                                ETW.Message($"GameAssistService::ApplyEGPPolicy(): Attempting to close EGP.Id={ActiveEnduranceGamingProcess.Id} using kill mechanism.", ETW.TraceEventLevel.Informational);
                                ActiveEnduranceGamingProcess.Kill(); // Straightforward but a bit harsh mechanism
                            }
                            catch (Exception e)
                            {
                                ETW.Message("GameAssistService::ApplyEGPPolicy(): Kill: " + e.Message, ETW.TraceEventLevel.Informational);
                            }
                        }

                        // The process is disposed and forgotten even if Kill threw, so the launch
                        // step below treats the slot as empty.
                        ActiveEnduranceGamingProcess.Dispose();
                        ActiveEnduranceGamingProcess = null;
                    }
                    // else the EGP can keep running, so there is nothing for us to do
                }

                // After a stop request the method returns before launching anything, and also
                // before the registry monitor start or stop at the end.
                if (CancelStartupToken.IsCancellationRequested)
                {
                    ETW.Message("GameAssistService::ApplyEGPPolicy(): EXIT: Cancellation requested", ETW.TraceEventLevel.Informational);
                    return;
                }

                // If there is no running EGP now, we should start one in the active Session
                if (ActiveEnduranceGamingProcess == null && ActiveSession != null)
                {
                    // The group change happens before every launch, and its outcome does not
                    // affect the launch.
                    AddToPerfLogUsers(ActiveSession.GetUsername(true)); // This is a precautionary step for possible perflog access, but it's not technically needed for EG to start.

                    // OnEGPExited is passed to Session.Launch, and the appended " -NO_RELAUNCH" is
                    // part of the command line. A null result leaves the slot empty. Nothing
                    // retries until the next session change calls this method again, because there
                    // is no process whose exit could trigger a retry.
                    ActiveEnduranceGamingProcess = ActiveSession.Launch(WorkingDir, FullEGPExePath + " -NO_RELAUNCH", OnEGPExited);

                    if (ActiveEnduranceGamingProcess == null)
                    {
                        ETW.Message("GameAssistService::ApplyEGPPolicy(): Failed to launch EGP", ETW.TraceEventLevel.Informational);
                    }
                    else
                    {
                        ETW.Message($"GameAssistService::ApplyEGPPolicy(): Successfully launched EGP ActiveEnduranceGamingProcess.Id={ActiveEnduranceGamingProcess.Id}", ETW.TraceEventLevel.Informational);
                    }


                }
                // Registry polling follows the EGP: it runs only while an EGP is owned and stops
                // when none is.
                if (ActiveEnduranceGamingProcess == null)
                {
                    StopRegistryMonitor();
                }
                else
                {
                    StartRegistryMonitor();
                }
            }

            ETW.Message("GameAssistService::ApplyEGPPolicy(): EXIT", ETW.TraceEventLevel.Informational);
        }

        /// <summary>
        /// Adds a given user to the 'Performance Log Users' group
        /// </summary>
        /// <param name="username">The user name, no domain prefix, e.g. "SYSTEM".</param>
        private static void AddToPerfLogUsers(string username)
        {
            // A name containing a double quote or backslash is refused, because the name is placed
            // inside a quoted argument to net.exe. A null name passes this check and gives an
            // empty quoted name.
            if (username != null && username.IndexOfAny(new char[] { '"', '\\' }) >= 0)
            {
                ETW.Message("GameAssistService::AddToPerfLogUsers(): user name contains invalid characters, skipping", ETW.TraceEventLevel.Informational);
                return;
            }

            Process procadd = new Process();
            String RegisterKeywinsystem32 = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            // The path to net.exe is built from the Windows folder instead of relying on a PATH
            // search.
            procadd.StartInfo.FileName = RegisterKeywinsystem32 + @"\system32\net.exe";
            // For a user "user1", the arguments are: localgroup "Performance Log Users" "user1"
            // /add.
            procadd.StartInfo.Arguments = "localgroup \"Performance Log Users\" \"" + username + "\" /add";
            procadd.StartInfo.CreateNoWindow = true;
            try
            {
                procadd.Start();
                // Waits without a timeout. The exit code of net.exe is not examined, so a user who
                // is already in the group, or a failed add, looks the same as success here.
                procadd.WaitForExit(); 
            }
            catch (Exception e)
            {
                ETW.Message("GameAssistService::AddToPerfLogUsers(): net " + procadd.StartInfo.Arguments + ": error = " + e.Message, ETW.TraceEventLevel.Informational);
            }
        }

        /// <summary>
        /// Looks for the installer path in three places, in order. First LocalPackage, then
        /// InstallSource, each used only if the path exists as a file. Then, for each listed
        /// registry path in order, the first InstallSource value found is returned without a file
        /// check. Returns null when the product is null or nothing is found.
        /// </summary>
        private static string GetMsiPath(ManagementObject product)
        {
            string msiPath = null;
            const string INSTALLSOURCE = "InstallSource";
            const string LOCALPACKAGE = "LocalPackage";

            if (product != null)
            {
                // Try LocalPackage first
                if (msiPath == null && product[LOCALPACKAGE] != null)
                {
                    string localPackagePath = product[LOCALPACKAGE].ToString();
                    if (File.Exists(localPackagePath))
                    {
                        msiPath = localPackagePath;
                    }
                }

                // Try InstallSource otherwise
                if (msiPath == null && product[INSTALLSOURCE] != null)
                {
                    string installSourcePath = product[INSTALLSOURCE].ToString();
                    if (File.Exists(installSourcePath))
                    {
                        msiPath = installSourcePath;
                    }
                }

                // Final fallback - if WMI methods failed, try directly accessing registry paths
                if (msiPath == null)
                {
                    ETW.Message("GameAssistService::GetMsiPath() : InstallLocation and LocalPackage are null, trying to get MSI path from registry keys", ETW.TraceEventLevel.Informational);

                    // Win32_Product's IdentifyingNumber holds the product code, which is used in
                    // two forms in the list below.
                    string productCode = product["IdentifyingNumber"].ToString();

                    // Check upgrade codes first
                    string hardcodedUpgradeCodeId = "1D807CC48DB24522A0D8F97F061DBDFC";  // Legacy Endurance Gaming UpgradeCode
                    ETW.Message("GameAssistService::GetMsiPath() : searching for ProductCode=" + productCode + " and hard-coded UpgradeCode=" + hardcodedUpgradeCodeId, ETW.TraceEventLevel.Informational);
                    

                    // Trimming braces and removing dashes turns
                    // "{12345678-9ABC-DEF0-1234-56789ABCDEF0}" into
                    // "123456789ABCDEF0123456789ABCDEF0" for the UserData path. The two Uninstall
                    // paths use the product code unchanged, braces included. S-1-5-18 is the
                    // LocalSystem account's SID.
                    var possibleRegPaths = new List<string>
                    {
                        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\UpgradeCodes\" + hardcodedUpgradeCodeId,
                        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\UserData\S-1-5-18\Products\" + productCode.Trim(new char[] { '{', '}' }).Replace("-", "") + @"\InstallProperties",
                        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + productCode,
                        @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + productCode,
                    };

                    foreach (var regPath in possibleRegPaths)
                    {
                        using (var key = Registry.LocalMachine.OpenSubKey(regPath))
                        {
                            if (key != null)
                            {                               
                                var regValue = key.GetValue(INSTALLSOURCE);
                                if (regValue != null)
                                {
                                    msiPath = regValue.ToString();
                                    break;
                                }
                            }
                        }
                    }
                }                                
            }
            return msiPath;
        }

        /// <summary>
        /// Accepts a chain whose length equals the expected list or is one shorter, for a chain
        /// without its root. Each element's Subject must start with the name at the same index,
        /// using a culture-sensitive, case-sensitive StartsWith. For example, with four expected
        /// names, a three-element chain compares only the first three, and a two-element chain
        /// fails.
        /// </summary>
        internal static bool TryValidateCertificateChain(X509Chain chain, string[] expectedSubjectNames)
        {
            if (chain.ChainElements.Count != expectedSubjectNames.Length && chain.ChainElements.Count != expectedSubjectNames.Length - 1)
            {
                ETW.Message($"GameAssistService::VerifySignature(): unexpected number of certificates in chain {chain.ChainElements.Count} vs {expectedSubjectNames.Length}", ETW.TraceEventLevel.Informational);
                return false;
            }

            for (int chainPosition = 0; chainPosition < chain.ChainElements.Count; chainPosition++)
            {
                X509Certificate2 element = chain.ChainElements[chainPosition].Certificate;
                if (element == null)
                {
                    ETW.Message("GameAssistService::VerifySignature(): element cert unexpectedly null", ETW.TraceEventLevel.Informational);
                    return false;
                }
                string actualSubject = element.Subject;
                if (!actualSubject.StartsWith(expectedSubjectNames[chainPosition]))
                {
                    ETW.Message("GameAssistService::VerifySignature(): supplied cert name: " + actualSubject + " must start with cert expected name (" + expectedSubjectNames[chainPosition] + ")", ETW.TraceEventLevel.Informational);
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Succeeds only when two things hold. First, the running assembly's signature validity
        /// must match selfChainShouldBeValid. Second, the chain built from the assembly's signing
        /// certificate must have the same length and the same thumbprint at every index as
        /// msiChain. VerifySignature passes false, so this route succeeds only when the running
        /// assembly's own signature is not valid but it was signed with the same chain as the
        /// package.
        /// </summary>
        private static bool TryValidateCertificateChainAgainstSelf(bool selfChainShouldBeValid, X509Chain msiChain)
        {
            X509Chain selfChain = null;
            try
            {
                // Get the path to the currently running assembly
                string assemblyPath = Assembly.GetExecutingAssembly().Location;
                
                // Check if the assembly has a valid embedded signature
                bool assemblySigned = DigitalSignatureValidator.IsFileSignatureValid(assemblyPath, null);
                
                if (selfChainShouldBeValid && !assemblySigned)
                {
                    ETW.Message("GameAssistService::TryValidateCertificateChainAgainstSelf(): Expected valid signature but current assembly is not signed", ETW.TraceEventLevel.Informational);
                    return false;
                }
                
                if (!selfChainShouldBeValid && assemblySigned)
                {
                    ETW.Message("GameAssistService::TryValidateCertificateChainAgainstSelf(): Expected invalid signature but current assembly is signed", ETW.TraceEventLevel.Informational);
                    return false;
                }
                
                // Create a chain for the current assembly - assembly must load regardless of signature status
                selfChain = new X509Chain();
                X509Certificate2 cert;
                try
                {
                    // Loads the signing certificate from the signed file. An unsigned file throws
                    // here, and the result is false.
                    cert = new X509Certificate2(assemblyPath);
                }
                catch (Exception ex)
                {
                    ETW.Message("GameAssistService::TryValidateCertificateChainAgainstSelf(): Failed to load certificate from assembly: " + ex.Message, ETW.TraceEventLevel.Informational);
                    return false;
                }

                // The result of Build is not checked. Only the elements it assembles are compared,
                // so a chain that fails policy checks can still match.
                selfChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck; // We do not want to verify validity via web connections to external certificate status servers (including the likelly case where we're offline)
                selfChain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
                selfChain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
                selfChain.ChainPolicy.VerificationTime = DateTime.Now;
                selfChain.Build(cert);
                
                // Compare the chains - certificates should be the same and regardless of signed status
                if (msiChain.ChainElements.Count != selfChain.ChainElements.Count)
                {
                    ETW.Message($"GameAssistService::TryValidateCertificateChainAgainstSelf(): Certificate chain lengths differ - MSI: {msiChain.ChainElements.Count}, Assembly: {selfChain.ChainElements.Count}", ETW.TraceEventLevel.Informational);
                    return false;
                }
                
                // Compare each certificate in the chain
                for (int i = 0; i < msiChain.ChainElements.Count; i++)
                {
                    X509Certificate2 msiCert = msiChain.ChainElements[i].Certificate;
                    X509Certificate2 assemblyCert = selfChain.ChainElements[i].Certificate;
                    
                    if (msiCert == null || assemblyCert == null)
                    {
                        ETW.Message($"GameAssistService::TryValidateCertificateChainAgainstSelf(): One of the certificates at index {i} is null", ETW.TraceEventLevel.Informational);
                        return false;
                    }
                    
                    // Thumbprints are compared without regard to case, and the first difference
                    // decides the result.
                    if (!string.Equals(msiCert.Thumbprint, assemblyCert.Thumbprint, StringComparison.OrdinalIgnoreCase))
                    {
                        ETW.Message($"GameAssistService::TryValidateCertificateChainAgainstSelf(): Certificate thumbprints differ at index {i} - MSI: {msiCert.Thumbprint}, Assembly: {assemblyCert.Thumbprint}", ETW.TraceEventLevel.Informational);
                        return false;
                    }
                }
                
                ETW.Message($"GameAssistService::TryValidateCertificateChainAgainstSelf(): Certificate chains match and signature validity matches expectations (expected: {selfChainShouldBeValid}, actual: {assemblySigned})", ETW.TraceEventLevel.Informational);
                return true;
            }
            catch (Exception ex)
            {
                ETW.Message("GameAssistService::TryValidateCertificateChainAgainstSelf(): Exception occurred: " + ex.Message, ETW.TraceEventLevel.Informational);
                return false;
            }
            finally
            {
                // The chain is disposed on every return path, including the early returns and
                // exceptions.
                selfChain?.Dispose();
            }
        }
        
        internal static bool TryVerifyFirstSubjectName(X509Chain chain, string subjectStartsWith)
        {
            // A null chain, an empty chain or an empty prefix all give false, never an exception.
            if (chain?.ChainElements == null || chain.ChainElements.Count == 0)
                return false;

            if (string.IsNullOrEmpty(subjectStartsWith))
                return false;

            // Element 0 is the certificate the chain was built for, that is, the signer. For
            // example, the prefix "CN=X" matches the subject "cn=x corp, O=Y" because the
            // comparison ignores case.
            X509Certificate2 firstCert = chain.ChainElements[0].Certificate;
            if (firstCert == null)
                return false;

            return firstCert.Subject.StartsWith(subjectStartsWith, StringComparison.OrdinalIgnoreCase);
        }

        // Fallback code in case we are debugging and are failing to pass a certificate chain test, but using the same .msi we can use Properties -> Digital Signature -> Details -> View Certificate -> Certification Path in the Explorer
        private static void PrintCertDetails(X509Chain chain)
        {
            // Reports the index, subject, issuer and thumbprint of each element, and marks null
            // entries, so a failed check can be compared by hand with the chain shown in Windows.
            ETW.Message("GameAssistService::VerifySignature(): Certificate chain details for debugging:", ETW.TraceEventLevel.Informational);
            ETW.Message($"GameAssistService::VerifySignature(): Chain has {chain.ChainElements.Count} certificates", ETW.TraceEventLevel.Informational);                
            for (int j = 0; j < chain.ChainElements.Count; j++)
            {
                X509Certificate2 cert = chain.ChainElements[j].Certificate;
                if (cert != null)
                {
                    ETW.Message($"GameAssistService::VerifySignature(): Certificate [{j}]: Subject='{cert.Subject}', Issuer='{cert.Issuer}', Thumbprint='{cert.Thumbprint}'", ETW.TraceEventLevel.Informational);
                }
                else
                {
                    ETW.Message($"GameAssistService::VerifySignature(): Certificate [{j}]: NULL", ETW.TraceEventLevel.Informational);
                }
            }
        }

        /// <summary>
        /// For each element of the given chain whose thumbprint is in the list, builds a second
        /// chain for `certificate` under relaxed rules. These ignore time validity and unknown
        /// revocation status, and allow an unknown root. The verification time is the signing
        /// certificate's NotBefore plus one day, not the matched element's. The result is true only
        /// when that build succeeds and the new chain still contains the matched thumbprint.
        /// </summary>
        internal static bool TryVerifyKnownThumbprints(X509Chain chain, X509Certificate2 certificate)
        {
            // Check if any certificate in the chain has a known thumbprint that we should trust offline
            // These are the legacy Endurance Gaming thumbprints that should be safe to accept offline
            string[] knownThumbprints = new[]
            {
                "1F487167726CA3730F92814F799A63D1EA8CBE72",
                "4B83E47D21D23733C8A5C913F2FBA015122567A5",
                "70903FE1178A946883445B91154CAD8A5E4A0C66",
                "7109D52DBDD2C85BDE80CCCC0B8131A15128198D",
                "86944745567F8B954FB2769955FDAA3D04AFDD4C",
                "B9C9720A25B3DEF6D579E22AA955C12503C34677",
                "BA6747C4BFA006F147CF34F7D0B28F42B8C27410",
                "CA63C84771FAA4B68C3519983F59843B6BEA2B1F"
            };
            
            foreach (X509ChainElement element in chain.ChainElements)
            {
                X509Certificate2 cert = element.Certificate;
                // Thumbprints match regardless of case, so upper- or lower-case hex from the
                // certificate API both match the list.
                if (knownThumbprints.Contains(cert.Thumbprint, StringComparer.OrdinalIgnoreCase))
                {
                    ETW.Message($"GameAssistService::TryVerifyKnownThumbprints(): Found known thumbprint: {cert.Thumbprint}", ETW.TraceEventLevel.Informational);
                    
                    // Build chain at the exact NotBefore time + 1 day to avoid NotTimeInNestingRange
                    using (X509Chain relaxedChain = new X509Chain())
                    {
                        relaxedChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck; // We do not want to verify validity via web connections to external certificate status servers (including the likelly case where we're offline)
                        relaxedChain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
                        relaxedChain.ChainPolicy.VerificationFlags = X509VerificationFlags.IgnoreNotTimeValid |
                                                                   X509VerificationFlags.IgnoreCtlNotTimeValid |
                                                                   X509VerificationFlags.AllowUnknownCertificateAuthority |
                                                                   X509VerificationFlags.IgnoreEndRevocationUnknown |
                                                                   X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown;

                        // Use NotBefore + 1 day for verification base time
                        DateTime verificationTime = certificate.NotBefore.AddDays(1);
                        // For example, a signing certificate with NotBefore T is checked as of T
                        // plus 24 hours, a moment it is valid by its own dates.
                        relaxedChain.ChainPolicy.VerificationTime = verificationTime;

                        // A known thumbprint is accepted only if the relaxed chain builds and still contains that certificate
                        bool buildSuccess = relaxedChain.Build(certificate);
                        ETW.Message($"GameAssistService::TryVerifyKnownThumbprints(): Relaxed validation result: {buildSuccess}", ETW.TraceEventLevel.Informational);

                        // Requiring the matched thumbprint in the rebuilt chain stops a listed
                        // certificate that merely appears in the original chain from approving a
                        // certificate that does not chain to it.
                        bool knownInChain = relaxedChain.ChainElements.Cast<X509ChainElement>().Any(
                            relaxedElement => relaxedElement.Certificate != null &&
                                              string.Equals(relaxedElement.Certificate.Thumbprint, cert.Thumbprint, StringComparison.OrdinalIgnoreCase));

                        if (buildSuccess && knownInChain)
                        {
                            return true;
                        }
                    }
                }
            }
            
            return false;
        }

        internal static bool TryOfflineValidationWithGracePeriod(X509Chain chain, X509Certificate2 certificate, int supportLevel)
        {
            try
            {
                // Check if the certificate is Intel's and chain is valid except for time issues and revocation
                if (chain?.ChainElements == null || chain.ChainElements.Count == 0)
                    return false;

                // Element 0 is the signer itself, though the variable is named rootCert. Its
                // subject must contain the organisation name in the check below, compared
                // case-insensitively.
                X509Certificate2 rootCert = chain.ChainElements[0].Certificate;
                if (rootCert == null)
                    return false;

                // Verify this looks like Intel's certificate (basic sanity check)
                if (rootCert.Subject.IndexOf("Intel Corporation", StringComparison.OrdinalIgnoreCase) == -1)
                    return false;

                // Check if certificate expiry is within reasonable grace period for offline scenarios
                DateTime currentTime = DateTime.Now;
                
                // Basic sanity check on the certificate's validity range
                if (rootCert.NotAfter < rootCert.NotBefore)
                    return false; // Invalid certificate anyway
                    
                // Allow 2-year grace period for expired certificates (in case of extended offline scenarios)
                DateTime gracePeriodLimit = rootCert.NotAfter.AddYears(2);
                // Example: if NotAfter is N and the current time is N plus 18 months, the two-year
                // limit passes. With a support level of 20 or more the one-year limit then fails.
                // Below 20 the check continues with a chain built as of N minus one day.
                if (currentTime > gracePeriodLimit)
                {
                    ETW.Message("GameAssistService::TryOfflineValidationWithGracePeriod(): Certificate expired beyond 2-year grace period", ETW.TraceEventLevel.Informational);
                    return false;
                }

                // For production mode, the grace period is limited to 1 year
                if (supportLevel >= ProductionSupportLevelThreshold)
                {
                    // The one-year limit applies on top of the two-year one, only in production.
                    DateTime extendedGracePeriodLimit = rootCert.NotAfter.AddYears(1);
                    if (currentTime > extendedGracePeriodLimit)
                    {
                        ETW.Message("GameAssistService::TryOfflineValidationWithGracePeriod(): Certificate expired beyond 1-year grace period for production mode", ETW.TraceEventLevel.Informational);
                        return false;
                    }
                }

                // Try to build chain with a verification time inside the certificate's validity
                using (X509Chain graceChain = new X509Chain())
                {
                    graceChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck; // We do not want to verify validity via web connections to external certificate status servers (including the likelly case where we're offline)
                    graceChain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
                    // Only unknown revocation status is ignored. Untrusted roots and other chain
                    // errors still make Build fail.
                    graceChain.ChainPolicy.VerificationFlags = X509VerificationFlags.IgnoreEndRevocationUnknown | X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown;
                    
                    // A certificate that has not expired is checked as of now. An expired one is
                    // checked one day before its NotAfter, so expiry alone does not fail the
                    // build.
                    if (currentTime <= rootCert.NotAfter)
                    {
                        // Certificate is not expired, use current time
                        graceChain.ChainPolicy.VerificationTime = currentTime;
                    }
                    else
                    {
                        // Certificate is expired but within grace period, use a time just before it expires
                        graceChain.ChainPolicy.VerificationTime = rootCert.NotAfter.AddDays(-1);
                    }

                    bool graceChainValid = graceChain.Build(certificate);
                    
                    if (graceChainValid)
                    {
                        ETW.Message("GameAssistService::TryOfflineValidationWithGracePeriod(): Grace period validation successful for Intel certificate", ETW.TraceEventLevel.Informational);
                        return true;
                    }
                }
                
                ETW.Message("GameAssistService::TryOfflineValidationWithGracePeriod(): Grace period validation failed", ETW.TraceEventLevel.Informational);
                return false;
            }
            catch (Exception ex)
            {
                ETW.Message($"GameAssistService::TryOfflineValidationWithGracePeriod(): Exception during offline validation: {ex.Message}", ETW.TraceEventLevel.Informational);
                return false;
            }
        }

        /// <summary>
        /// Both the file signature and a chain built as of now must be valid before the standard
        /// path runs, which then requires the signer's subject to start with the expected
        /// organisation CN. Otherwise fallbacks are tried in order: the chain of the running
        /// assembly, the listed thumbprints, grace-period validation (offline only), then the test
        /// subject lists (below the production threshold only). Any exception gives false.
        /// </summary>
        internal static bool VerifySignature(int supportLevel, string msiPath)
        {
            try
            {
                bool signatureValid = DigitalSignatureValidator.IsFileSignatureValid(msiPath, null);
                X509Certificate2 cert = new X509Certificate2(msiPath);
                X509Chain chain = new X509Chain();

                // Check if network is available to determine validation approach
                bool networkAvailable = IsNetworkAvailable();
                ETW.Message($"GameAssistService::VerifySignature(): Network available: {networkAvailable}", ETW.TraceEventLevel.Informational);

                // Revocation is never fetched online. Offline, the flags below additionally ignore
                // unknown revocation status for the end certificate and its authorities.
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck; // We do not want to verify validity via web connections to external certificate status servers (including the likelly case where we're offline)
                chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;

                // If network is not available, ignore revocation checking to support offline scenarios
                if (!networkAvailable)
                {
                    // Combined with the default flags of a new chain, which are NoFlag, so the
                    // offline case ends up with only the two revocation-unknown flags set.
                    chain.ChainPolicy.VerificationFlags |= X509VerificationFlags.IgnoreEndRevocationUnknown | X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown;
                }
                else
                {
                    chain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
                }

                chain.ChainPolicy.VerificationTime = DateTime.Now;

                bool chainValid = chain.Build(cert);  // Build the whole certificate chain

                // Either failure sends control to the fallbacks. The standard subject check below
                // runs only when both checks pass.
                if (!signatureValid || !chainValid)
                {
                    ETW.Message($"GameAssistService::VerifySignature(): signature({signatureValid}) or chain({chainValid}) is not valid for {Path.GetFileName(msiPath)} - Network: {networkAvailable}, SupportLevel: {supportLevel}. Checking fallback methods...", ETW.TraceEventLevel.Informational);
                    
                    // Try the self certificate chain fallback first
                    if (TryValidateCertificateChainAgainstSelf(false, chain))
                    {
                        ETW.Message("GameAssistService::VerifySignature(): Validated against self certificate chain", ETW.TraceEventLevel.Informational);
                        return true;
                    }
                    
                    // Try known thumbprints as a preferred fallback among non-production approaches in case network isn't available or needed
                    if (TryVerifyKnownThumbprints(chain, cert))
                    {
                        ETW.Message("GameAssistService::VerifySignature(): Validated against known thumbprints with relaxed rules", ETW.TraceEventLevel.Informational);
                        return true;
                    }

                    // If network is not available, try offline validation with grace period
                    if (!networkAvailable)
                    {
                        if (TryOfflineValidationWithGracePeriod(chain, cert, supportLevel))
                        {
                            ETW.Message("GameAssistService::VerifySignature(): Validated using offline validation with grace period", ETW.TraceEventLevel.Informational);
                            return true;
                        }
                    }

                    // Only fall through to testing mechanisms if we're in preproduction mode
                    if (supportLevel < ProductionSupportLevelThreshold)
                    {
                        // Full legacy certificate chain including the root
                        string[] full_expectedTrustedSubjectNames_legacy = new[]
                        {
                            @"CN=Intel Corporation",
                            @"CN=Sectigo Public Code Signing CA",
                            @"CN=Sectigo Public Code Signing Root",
                            @"CN=AAA Certificate Services, O=Comodo CA Limited",
                        };
                        // Because TryValidateCertificateChain also accepts one fewer element, this
                        // four-name list matches chains of three or four elements. For example, a
                        // three-element chain with the right subjects passes here and never
                        // reaches the next list.
                        if(TryValidateCertificateChain(chain, full_expectedTrustedSubjectNames_legacy))
                        {
                            return true;
                        }

                        // Partial legacy certificate chain without the root
                        string[] partial_expectedTrustedSubjectNames_legacy = new[]
                        {
                            @"CN=Intel Corporation",
                            @"CN=Sectigo Public Code Signing CA",
                            @"CN=Sectigo Public Code Signing Root",
                        };
                        // Covers chains of two or three elements whose subjects start with the
                        // first two or three of these names.
                        if (TryValidateCertificateChain(chain, partial_expectedTrustedSubjectNames_legacy))
                        {
                            return true;
                        }

                        // Test-signed certificate chain
                        string[] expectedTrustedSubjectNames_modern = new[]
                        {
                            @"CN=FOR TESTING ONLY - Intel Game Assist",
                            @"O=Intel Corporation",
                            @"E=pki@corp.example",
                        };
                        // A test-signed chain must have two or three elements with these subject
                        // prefixes in order.
                        if (TryValidateCertificateChain(chain, expectedTrustedSubjectNames_modern))
                        {
                            return true;
                        }

                        // The last test-mode fallback needs only the signer's subject to start
                        // with this full string, ignoring case, whatever the rest of the chain
                        // holds.
                        if (TryVerifyFirstSubjectName(chain, "CN=FOR TESTING ONLY - Intel Game Assist, O=Intel Corporation, L=Anytown, S=CA, C=US"))
                        {
                            return true;
                        }

                        ETW.Message("GameAssistService::VerifySignature(): GameAssistService in preproduction-mode failed to verify this .msi file.", ETW.TraceEventLevel.Informational);
                    }
                    else
                    {
                        ETW.Message("GameAssistService::VerifySignature(): GameAssistService in production-mode cannot uninstall a legacy Endurance Gaming if the signature cannot be verified.", ETW.TraceEventLevel.Informational);
                        ETW.Message("GameAssistService::VerifySignature(): Please manually uninstall the legacy Endurance Gaming in this situation.", ETW.TraceEventLevel.Informational);
                        
                        // Report the signing verification issue in the event log as well
                        try
                        {
                            // Production failures also write an Error entry to the event log, so
                            // the problem is visible without tracing. Any failure to write, such
                            // as a source that cannot be registered, is only reported.
                            using (var eventLog = new System.Diagnostics.EventLog("GameAssistService"))
                            {
                                eventLog.Source = "GameAssistService";
                                string eventLogString = "GameAssistService in production-mode cannot uninstall a legacy Endurance Gaming if the signature cannot be verified. Please manually uninstall the legacy Endurance Gaming in this situation.";
                                eventLog.WriteEntry(eventLogString, System.Diagnostics.EventLogEntryType.Error);
                            }
                        }
                        catch (Exception e)
                        {
                            ETW.Message("GameAssistService::VerifySignature(): Failed to write to event log: " + e.Message, ETW.TraceEventLevel.Informational);
                        }
                    }

                    // Every failed fallback path ends here and reports the chain before returning
                    // false.
                    PrintCertDetails(chain);
                    return false;
                }

                // Standard validation path - both the signature and the cert chain are valid
                ETW.Message("GameAssistService::VerifySignature(): Signature is valid and cert chain is valid, proceeding with standard validation", ETW.TraceEventLevel.Informational);

                // Even a fully valid signature and chain are rejected unless the signer's subject
                // starts with this CN prefix.
                if (TryVerifyFirstSubjectName(chain, "CN=Intel Corporation"))
                {
                    return true;
                }

                PrintCertDetails(chain);
                return false; // In the situation that it was properly signed but not by the expected subject, we don't do this uninstallation.
            }
            catch (Exception e)
            {
                ETW.Message("GameAssistService::VerifySignature(): error = " + e.Message, ETW.TraceEventLevel.Informational);
            }
            return false;
        }

        /// <remarks>
        /// It is important that this function is not called in a state where ActiveSession or ActiveEnduranceGamingProcess could compete for the EGP instance
        /// </remarks>
        private static bool UninstallLegacyEG(int supportLevel, CancellationToken ct) // If UninstallLegacyEG triggers the event of interest, it may block for up to about 2 minutes even though the function spends very little time executing
        {
            // Holds HardwareChecks.TheGlobalLockWMI for the whole enumeration and uninstall.
            // StopInternal's wait on the startup task can therefore block for as long as this
            // runs.
            lock (HardwareChecks.TheGlobalLockWMI)
            {
                // Stays true when no product matches, so a machine without the legacy package
                // counts as already uninstalled. Each failure sets it false but the loop goes on
                // with the remaining products.
                bool success = true;
                // Win32_Product lists every installed Windows Installer product, so this query can
                // take a long time. Only names starting with the literal prefix below are acted
                // on.
                using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("Select * From Win32_Product"))
                {
                    using (ManagementObjectCollection products = managementObjectSearcher.Get())
                    {
                        foreach (var product in products)
                        {
                            // Checked before each product, so a stop request ends the loop between
                            // products, never during an uninstall that is already running.
                            if (ct.IsCancellationRequested) // Allow early service termination to abort long-running .msi uninstall routines
                            {
                                return false;
                            }
                            if (product != null)
                            {
                                ManagementObject productObjet = product as ManagementObject;
                                if (productObjet != null)
                                {
                                    System.Object name = productObjet.GetPropertyValue("Name");
                                    // A null or non-string Name gives null from the ?. operator,
                                    // which is not equal to true, so the product is skipped.
                                    if ((name as string)?.StartsWith("Intel Endurance Gaming") == true)
                                    {
                                        string msiPath = null;
                                        try
                                        {
                                            msiPath = GetMsiPath(productObjet);
                                        }
                                        catch (Exception e)
                                        {
                                            ETW.Message("GameAssistService::UninstallLegacyEG(): error calling GetMsiPath() for " + (string)name + ": " + e.Message, ETW.TraceEventLevel.Informational);
                                            success = false;
                                        }

                                        if (msiPath != null)
                                        {
                                            // The package file must pass VerifySignature under the
                                            // current support level before its Uninstall method is
                                            // called.
                                            if (VerifySignature(supportLevel, msiPath))
                                            {
                                                try
                                                {
                                                    // Win32_Product.Uninstall returns a uint code. Zero
                                                    // is success, and any other value is reported and
                                                    // marks the result false.
                                                    object msiSuccess = productObjet.InvokeMethod("Uninstall", new object[] { });

                                                    if ((uint)msiSuccess != 0)
                                                    {
                                                        ETW.Message($"GameAssistService::UninstallLegacyEG(): Error code from attempt to uninstall legacy EG: {(uint)msiSuccess}", ETW.TraceEventLevel.Informational);
                                                        success = false;
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    ETW.Message("GameAssistService::UninstallLegacyEG(): Unexpected exception while trying to uninstall legacy EG: " + e.Message, ETW.TraceEventLevel.Informational);
                                                    success = false;
                                                }
                                            }
                                            else
                                            {
                                                ETW.Message("GameAssistService::UninstallLegacyEG(): " + msiPath + " failed one or more signature requirements.", ETW.TraceEventLevel.Informational);
                                                success = false;
                                            }
                                        }
                                        else
                                        {
                                            ETW.Message("GameAssistService::UninstallLegacyEG(): unable to get the msi path", ETW.TraceEventLevel.Informational);
                                            success = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return success;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container from InitializeComponent only on an explicit Dispose, not
            // from a finalizer, and then lets ServiceBase release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets ServiceName. The constructor calls this before setting the Can* flags, and rethrows
        /// if it fails.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "GameAssistService";
        }
    }
}
