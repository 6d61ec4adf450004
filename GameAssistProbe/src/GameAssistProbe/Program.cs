using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;

namespace GameAssistProbe
{
    class Program
    {
        static int Main(string[] args)
        {
            // Kept outside the try so the catch block can still reach the log path configured so
            // far.
            IHardwareProbe hardwareProbe = null; // Declare outside try for access in catch
            ProbeConfiguration config = null; // Declare outside try for access in catch

            try
            {
                // Create Config
                config = new ProbeConfiguration();

                // Validate DLL dependencies and their code signing before processing
                if (!ValidateDependencyDLLs(config))
                {
                    // Dependency failure shares exit code 1 with unhandled exceptions, so callers
                    // cannot tell the two apart by code.
                    return 1; // timeout / error
                }

                // Factory decides which implementation
                hardwareProbe = HardwareProbeFactory.Create(config);

                // Parse Args and Populate config
                if (!hardwareProbe.ParseArguments(args))
                {
                    // Exit code 2 is kept only for argument parsing failure.
                    return 2; // Failed to parse arguments
                }

                ProbeResult result = hardwareProbe.PerformProbe();

                // Output Json
                string json = JsonConvert.SerializeObject(result, Formatting.Indented);
                Console.WriteLine(json);
                // The log is written after the console output, so a failing log write never
                // suppresses the JSON on stdout.
                WriteToLogFile(config.LogFile, json);

                return 0; // success
            }
            catch (Exception ex)
            {
                string errorMessage = $"Error: {ex.Message}";
                Console.WriteLine(errorMessage);
                // Config is null only if its constructor threw, in which case there is no log path
                // and the error goes to the console alone.
                if (config != null)
                {
                    WriteToLogFile(config.LogFile, errorMessage);
                }
                return 1; // timeout / error
            }
        }

        /// <summary>
        /// Gets the folder where this assembly is located
        /// </summary>
        private static string GetThisAssemblyFolder()
        {
            // Location is the path of the loaded assembly, which is also used as the reference
            // file for certificate comparison.
            var thisExe = new FileInfo(Assembly.GetAssembly(typeof(Program)).Location);
            if (thisExe.Directory == null)
            {
                throw new InvalidOperationException("Unable to determine assembly directory");
            }
            // A trailing directory separator is appended; Path.Combine accepts it, so callers get
            // the same path with or without it.
            return thisExe.Directory.FullName + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Validates that required DLL dependencies exist and have proper code signing
        /// </summary>
        private static bool ValidateDependencyDLLs(ProbeConfiguration config)
        {
            string ourFolder = GetThisAssemblyFolder();
            bool allDependenciesValid = true;
            StringBuilder individualErrors = new StringBuilder();
            string mainExecutablePath = Assembly.GetAssembly(typeof(Program)).Location;

            // Check EgHwProbeWrapper.dll
            string egHwProbeWrapperPath = Path.Combine(ourFolder, "EgHwProbeWrapper.dll");
            if (!File.Exists(egHwProbeWrapperPath))
            {
                individualErrors.AppendLine($"Missing: {egHwProbeWrapperPath}");
                allDependenciesValid = false;
            }
            else
            {
                // Validate code signing - must be signed with same certificate as main executable
                string signingValidationReason = ValidateDependencyCodeSigning(mainExecutablePath, egHwProbeWrapperPath, "EgHwProbeWrapper.dll");
                if (signingValidationReason != null)
                {
                    Console.WriteLine(signingValidationReason);
                    // Config is never null on this path, but the null-conditional keeps logging
                    // harmless if it were; a null log path just skips the file write.
                    WriteToLogFile(config?.LogFile, signingValidationReason);
                    allDependenciesValid = false;
                }
            }

            // Check zenvonor-sample.exe
            string zenvonorSamplePath = Path.Combine(ourFolder, "zenvonor-sample.exe");
            if (!File.Exists(zenvonorSamplePath))
            {
                individualErrors.AppendLine($"Missing: {zenvonorSamplePath}");
                allDependenciesValid = false;
            }
            else
            {
                // Validate code signing - must be signed with same certificate as main executable
                string signingValidationReason = ValidateDependencyCodeSigning(mainExecutablePath, zenvonorSamplePath, "zenvonor-sample.exe");
                if (signingValidationReason != null)
                {
                    Console.WriteLine(signingValidationReason);
                    WriteToLogFile(config?.LogFile, signingValidationReason);
                    allDependenciesValid = false;
                }
            }

            // Missing files are gathered and written once at the end, while signing failures are
            // written as they occur, so signing messages appear before missing-file messages.
            if (individualErrors.Length > 0)
            {
                string message = individualErrors.ToString();
                Console.WriteLine(message);
                WriteToLogFile(config?.LogFile, message);
            }

            // Both dependencies are always checked, even after the first fails, so every problem
            // is reported in one run.
            return allDependenciesValid;
        }

        /// <summary>
        /// Validates that a dependency file has the same digital certificate as the main executable
        /// </summary>
        /// <param name="mainExecutablePath">Path to the main executable</param>
        /// <param name="dependencyPath">Path to the dependency file</param>
        /// <param name="dependencyName">Name of the dependency for error messages</param>
        /// <returns>Null if validation succeeds, otherwise returns the specific validation error</returns>
        private static string ValidateDependencyCodeSigning(string mainExecutablePath, string dependencyPath, string dependencyName)
        {
            // Any exception from the validator becomes a failure string rather than escaping, so
            // one bad dependency cannot abort the check of the other.
            try
            {
                // Check for symbolic links (security risk)
                if (GameAssistService.DigitalSignatureValidator.IsSymbolicLink(dependencyPath))
                {
                    return $"Code signing validation failed for {dependencyName}: Symbolic link detected";
                }

                // Use DigitalSignatureValidator to validate code signing
                var messages = new ConcurrentQueue<string>();
                bool signingValid = GameAssistService.DigitalSignatureValidator.AreSignedWithSameCertificate(
                    mainExecutablePath, dependencyPath, messages);

                if (!signingValid)
                {
                    // Try to extract specific reason from validation messages
                    string specificReason = ExtractValidationFailureReason(messages);
                    return $"Code signing validation failed for {dependencyName}: {specificReason}";
                }

                // Null is the success signal; callers treat any non-null string as a failure and
                // print it as is.
                return null; // Validation successful
            }
            catch (Exception ex)
            {
                string specificReason = ex.Message;
                return $"Code signing validation failed for {dependencyName}: {specificReason}";
            }
        }

        /// <summary>
        /// Extracts specific failure reason from validation messages
        /// </summary>
        /// <param name="messages">Validation messages from DigitalSignatureValidator</param>
        /// <returns>Specific reason for validation failure</returns>
        private static string ExtractValidationFailureReason(ConcurrentQueue<string> messages)
        {
            // Convert ConcurrentQueue to list for easier processing
            var messageList = new System.Collections.Generic.List<string>();
            // The queue is drained here, so the messages are consumed; a second call on the same
            // queue finds it empty and yields the generic reason.
            while (messages.TryDequeue(out string message))
            {
                messageList.Add(message);
            }

            // Look for specific failure patterns in the messages
            foreach (string message in messageList)
            {
                // Patterns are tested per message in this fixed order and the first match wins, so
                // a message holding two patterns reports the earlier one; an empty queue falls
                // through to the generic reason.
                if (message.Contains("Main executable is unsigned but dependency is signed"))
                {
                    return "Main executable is unsigned but dependency is signed";
                }
                if (message.Contains("Main executable is validly signed but dependency is not validly signed"))
                {
                    return "Main executable is validly signed but dependency is not validly signed";
                }
                if (message.Contains("Certificate mismatch between validly signed files"))
                {
                    return "Certificate mismatch between validly signed files";
                }
                if (message.Contains("Certificate mismatch between invalidly signed files"))
                {
                    return "Certificate mismatch between invalidly signed files";
                }
                if (message.Contains("does not exist"))
                {
                    return "File does not exist";
                }
                if (message.Contains("Path is a directory"))
                {
                    return "Path is a directory, not a file";
                }
            }

            // If no specific pattern found, return a generic message
            return "Certificate validation failed";
        }

        /// <summary>
        /// Writes a message to the specified log file
        /// </summary>
        /// <param name="logFile">Path to the log file</param>
        /// <param name="message">Message to write</param>
        private static void WriteToLogFile(string logFile, string message)
        {
            // A null or empty path disables file logging entirely; nothing is written and no error
            // is raised.
            if (!string.IsNullOrEmpty(logFile))
            {
                try
                {
                    // Each call appends one entry followed by a newline, so repeated runs
                    // accumulate in the same file.
                    File.AppendAllText(logFile, message + Environment.NewLine);
                }
                catch
                {
                    // Silently fail if we can't write to log file
                }
            }
        }
    }

    /// <summary>
    /// Serialized as indented JSON with property names as written here; renaming a property changes
    /// the output contract.
    /// </summary>
    public class ProbeResult
    {
        public string ForceDCH { get; set; }
        public string IpfStatus { get; set; }
        public string[] Info { get; set; }
        public bool GAv1 { get; set; }
        public string GAv2 { get; set; }
        public bool DttWithEG { get; set; }
    }

    /// <summary>
    /// Hardware Information for a GPU
    /// </summary>
    public class GpuInfo
    {
        public string PnpDeviceId { get; set; }
        public GpuType Type { get; set; }
        public bool Supported { get; set; }
        public string ForceDCH { get; set; }
        public bool GAv1 { get; set; }
        public string GAv2 { get; set; }
        public bool IntelGpuHasFpsSlider { get; set; }
    }

    /// <summary>
    /// Configuration settings for the probe
    /// </summary>
    public class ProbeConfiguration
    {
        /// <summary>
        /// A concurrent queue, so messages can be added safely from more than one thread during the
        /// probe.
        /// </summary>
        public ConcurrentQueue<string> InfoMessages { get; set; } = new ConcurrentQueue<string>();
        public bool PretendForceDchIsSet { get; set; }
        /// <summary>
        /// Defaults to 30 unless argument parsing overrides it.
        /// </summary>
        public int SupportLevel { get; set; } = 30;
        public string LogFile { get; set; } = null; // Path to log file, null if not specified
        public bool AllowLegacyGpuDeviceIDs { get; set; } = false;
    }
}
