/*
 * Serializable bag of public fields for a bug report: content, a DxReport string, contact consent
 * and optional contact details.
 */
using System;

namespace ZALSAREL.BugReporter;

[Serializable]
public class BugReportCaseDetails
{
    public string? Content;
    public string? DxReport;
    public bool ContactMe;
    public string? FirstName;
    public string? LastName;
    public string? EmailAddress;
    public string? CountryIsoCode;
}
