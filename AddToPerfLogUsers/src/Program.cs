/*
 * Adds local user profiles to the "Performance Log Users" group by running net.exe once for each
 * matching profile. Main turns the arguments into one target (a SID string or account name, or
 * null meaning every profile) and an optional log file path. It then reads Win32_UserProfile rows
 * through a CIM session, turns each profile's SID into an account name, filters it and launches
 * net.exe. Each outcome is reported through LogToFileAndETW, which reads the static LogFileName;
 * Main sets that field while parsing, before the first log call.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.IO;
using System.Security.Principal;
using System.Text;
using Microsoft.Management.Infrastructure;

namespace AddToPerfLogUsers
{
    class Program
    {
        /// <summary>
        /// LogToFileAndETW casts these values to a byte and WriteMessageEvent casts that byte to
        /// EventLevel, so Verbose (5) arrives as EventLevel.Verbose.
        /// </summary>
        public enum TraceEventLevel : int
        {
            Always = 0,
            Critical = 1,
            Error = 2,
            Warning = 3,
            Informational = 4,
            Verbose = 5
        };

        /// <summary>
        /// An empty value turns file logging off; only the "-logfile" argument in Main sets it.
        /// </summary>
        private static String LogFileName = "";

        /// <summary>
        /// Each call opens the file, appends one timestamped line and closes it again. Any
        /// exception from the file or the event write is caught and printed to the console, so a
        /// logging failure never stops Main.
        /// </summary>
        public static void LogToFileAndETW(String msg
                                         , EventProvider etw
                                         , TraceEventLevel level)
        {
            try
            {
                if (LogFileName != "")
                {
                    using (StreamWriter w = File.Exists(LogFileName)
                                   ? File.AppendText(LogFileName)
                                   : File.CreateText(LogFileName))
                    {
                        w.WriteLine(String.Format("{0} : {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), msg));
                    }
                }

                // A null provider skips only the event; the file line has already been written.
                if (etw != null)
                {
                    etw.WriteMessageEvent(msg.ToString(), (Byte)level, 0);
                }
            }
            catch (System.Exception e)
            {
                Console.WriteLine(
                       String.Format("Unexpected exception during LogToFileAndETW({0}) : {1}", msg, e.Message));
            }
        }


        /// <summary>
        /// .NET has no System.Diagnostics.Eventing.EventProvider; this EventSource writes the same
        /// message event under the provider GUID {402955b8-0543-48f0-852d-c71c439bcf23}.
        /// </summary>
        [EventSource(Name = "AddToPerfLogUsers", Guid = "402955b8-0543-48f0-852d-c71c439bcf23")]
        public sealed class EventProvider : EventSource
        {
            /// <summary>
            /// The keywords value is passed through unchanged, and every call in this program
            /// passes 0.
            /// </summary>
            public void WriteMessageEvent(string eventMessage, byte eventLevel, long eventKeywords) =>
                Write("Message", new EventSourceOptions { Level = (EventLevel)eventLevel, Keywords = (EventKeywords)eventKeywords }, new { Message = eventMessage });
        }

      /// <summary>
      /// With no arguments the target is the current user's SID. Otherwise the arguments are read
      /// left to right and the last target wins: "alice *" ends null (every profile), while "*
      /// alice" ends "alice". Arguments such as "-logfile x" alone also leave the target null, so
      /// every profile is added. An argument that is too long prints a message and keeps the
      /// earlier value.
      /// </summary>
      static void Main(string[] args)
        {
            string addthis = null;
            if (args.Length == 0)
            {
                addthis = System.Security.Principal.WindowsIdentity.GetCurrent().User.Value;
            }
            else
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string currentarg = args[i];
                    if (currentarg == "*")
                    {
                        addthis = null;
                    }
                    else if (currentarg == "-logfile")
                    {
                        // Advancing i here consumes the path so the loop does not also read it as
                        // a user name. If "-logfile" is the last argument, it is ignored.
                        i = i + 1;
                        if (i < args.Length)
                        {
                            if (args[i].Length < 1024)
                            {
                                LogFileName = args[i];
                            }
                            else
                            {
                                Console.WriteLine("argument length for logfilename is too long. must be less than 1024.");
                            }
                        }
                    }
                    else if (currentarg.Length < 128)
                    {
                        addthis = currentarg;
                    }
                    else
                    {
                        Console.WriteLine("argument length for username is too long. must be less than 128.");
                    }
                }
            }

            using (EventProvider _etw = new EventProvider())
            {
                // The arguments are logged before the profile query opens its CIM session.
                StringBuilder builder = new StringBuilder();
                builder.AppendFormat("AddToPerfLogUsers: args[] = \"", args.ToString());
                foreach (var arg in args)
                {
                    builder.AppendFormat("\"{0}\" ", arg);
                }
                builder.Append("\"");
                LogToFileAndETW(builder.ToString(), _etw, TraceEventLevel.Informational);

                // "(null)" in this line means every profile will be considered.
                LogToFileAndETW(String.Format("AddToPerfLogUsers: addthis={0}", (addthis == null) ? "(null)" : (addthis)), _etw, TraceEventLevel.Informational);

                using (CimSession session = CimSession.Create(null))
                {
                    var cimNamespace = @"root\cimv2";

                    var cimQuery = "SELECT * FROM win32_userprofile";

                    // Each profile row is handled on its own; a row with no readable SID is
                    // skipped without any log line.
                    foreach (var item in session.QueryInstances(cimNamespace, "WQL", cimQuery))
                    {
                        SecurityIdentifier sid = null;

                        try
                        {
                            if (null == item)
                            {
                                continue;
                            }

                            var x = item.CimInstanceProperties["SID"];
                            if (null == x)
                            {
                                continue;
                            }
                            if (null == x.Value)
                            {
                                continue;
                            }
                            // A malformed SID string throws here and is caught just below, which
                            // leaves sid null.
                            sid = new SecurityIdentifier(x.Value.ToString());
                        }
                        catch
                        {
                            sid = null;
                        }


                        if (null != sid)
                        {
                            try
                            {
                                // Translate throws when the SID cannot be mapped to an account;
                                // the catch below logs that as an Error and the loop moves on to
                                // the next profile.
                                var username = sid.Translate(typeof(NTAccount)).Value;
                                // Built-in accounts such as NT AUTHORITY\SYSTEM are logged as
                                // ignored and never added.
                                if (!username.StartsWith("NT AUTHORITY"))
                                {
                                    // The target must equal either the SID string or the
                                    // translated "DOMAIN\name" exactly, because == is
                                    // case-sensitive. Names that contain a double quote are
                                    // skipped, since the name is wrapped in quotes on the net.exe
                                    // command line.
                                    if ((null == addthis || addthis == sid.Value || addthis == username) && username.IndexOf('"') < 0)
                                    {
                                        // net.exe is started by its full path under the Windows
                                        // folder rather than found through PATH.
                                        var winDir = Environment.GetFolderPath(System.Environment.SpecialFolder.Windows);
                                        Process p = new Process();
                                        p.StartInfo.FileName = String.Format("{0}\\system32\\net.exe", winDir);
                                        p.StartInfo.Arguments = String.Format("localgroup \"Performance Log Users\" \"{0}\" /add", username);
                                        p.StartInfo.CreateNoWindow = true;
                                        p.Start();
                                        // Waiting makes ExitCode readable for the log line below.
                                        // The code logs the exit code but does not check it, so
                                        // processing continues whatever net.exe returns.
                                        p.WaitForExit();

                                        LogToFileAndETW(
                                            String.Format("AddToPerfLogUsers: adding : an=\"{0}\", exitcode={1}", username, p.ExitCode), _etw, TraceEventLevel.Verbose);
                                    }
                                    else
                                    {
                                        LogToFileAndETW(
                                            String.Format("AddToPerfLogUsers: skipping : an=\"{0}\"", username), _etw, TraceEventLevel.Verbose);
                                    }
                                }
                                else
                                {
                                    LogToFileAndETW(
                                        String.Format("AddToPerfLogUsers: ignoring account : an={0}", username), _etw, TraceEventLevel.Verbose);
                                }
                            }
                            catch (Exception e)
                            {
                                LogToFileAndETW(
                                    String.Format("AddToPerfLogUsers: caught_exception=[{0}]", e.Message), _etw, TraceEventLevel.Error);
                            }
                        }
                    }
                    // The enclosing using statement also disposes the session after this explicit
                    // close.
                    session.Close();
                }
            }
        }
    }
}
