/*
 * Sends a bug report case and returns the result code paired with the step it came from, so a
 * failure can be traced to case creation or to upload.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZALSAREL.BugReporter;

public interface IBugReporter
{
    Task<(BugReportResult, BugReportSubTask)> SendBugReport(BugReportCaseDetails caseDetails, CancellationToken cancellationToken);
}
