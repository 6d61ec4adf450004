/*
 * Decides whether a Process object still refers to a running process with the expected id and
 * name. The name is compared ignoring case. A null, exited, mismatched, nameless or inaccessible
 * process counts as no match rather than throwing.
 */
using System.Diagnostics;

namespace ZALSAREL.Processes;

public static class ProcessExtensions
{
	public static bool MatchesTrackedProcess(this Process? process, int processId, string? processName)
	{
		if (process is null)
		{
			return false;
		}

		try
		{
			if (process.HasExited)
			{
				return false;
			}

			if (process.Id != processId)
			{
				return false;
			}

			// A blank expected name never matches, even when the id does.
			if (string.IsNullOrWhiteSpace(processName))
			{
				return false;
			}

			return string.Equals(process.ProcessName, processName, StringComparison.OrdinalIgnoreCase);
		}
		catch (Exception e) when (e is InvalidOperationException or System.ComponentModel.Win32Exception)
		{
			return false;
		}
	}
}
