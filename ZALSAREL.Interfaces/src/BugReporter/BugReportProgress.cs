/*
 * Stages of building and sending a bug report, including its failure outcomes.
 */
namespace ZALSAREL.BugReporter;

public enum BugReportProgress
{
    GeneratingReport,
    Sending,
    Sent,
    SendError,
    AttachError,
    TooManyReports
}
