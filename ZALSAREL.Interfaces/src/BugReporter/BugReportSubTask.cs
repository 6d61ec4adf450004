/*
 * Names which step of sending a report, creating the case or uploading its attachment, a result
 * refers to.
 */
namespace ZALSAREL.BugReporter;

public enum BugReportSubTask
{
    CaseCreate,
    AttachmentUpload
}
