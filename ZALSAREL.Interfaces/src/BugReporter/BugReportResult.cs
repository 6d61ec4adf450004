/*
 * Bug report outcome codes: failures below zero, Success at zero, and a separate numbered block
 * from 9002 upward.
 */
namespace ZALSAREL.BugReporter;

public enum BugReportResult
{
    TokenAcquisitionError = -3,
    NetworkError = -2,
    UnknownError = -1,

    Success = 0,

    RequiredFieldError = 9002,
    NoAccessError = 9003,
    InvalidUserError = 9004,
    InvalidCaseError = 9005,
    InvalidCaseStatusError = 9009
}
