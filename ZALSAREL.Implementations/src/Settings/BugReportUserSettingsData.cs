namespace ZALSAREL.Settings;

/// <summary>
/// The bug-report draft and the times reports were sent, which limit how many may be sent.
/// </summary>
[Serializable]
public class BugReportUserSettingsData : BaseUserSettingsData
{
    /// <summary>
    /// At most this many reports within <see cref="SendWindow"/>.
    /// </summary>
    public const int MaxReportsPerWindow = 5;
    public static readonly TimeSpan SendWindow = TimeSpan.FromDays(1);

    public override Feature? RelatedFeature => Feature.EnableSupportBugReportPage;

    public bool IncludeDxReport { get; set; } = true;
    public bool ContactMe { get; set; } = true;
    public string Content { get; set; } = string.Empty;
    public string GivenName { get; set; } = string.Empty;
    public string Surname { get; set; } = string.Empty;
    public string EmailAddress { get; set; } = string.Empty;
    public string CountryIsoCode { get; set; } = string.Empty;
    public List<DateTime> SentTimes { get; init; } = new();

    public bool CanSend() => SentTimes.Count(x => DateTime.UtcNow - x < SendWindow) < MaxReportsPerWindow;

    public void RecordNewCaseTime()
    {
        SentTimes.RemoveAll(x => DateTime.UtcNow - x >= SendWindow);
        SentTimes.Add(DateTime.UtcNow);
    }

    /// <summary>
    /// Clears what the user typed; the sent times stay so the limit holds.
    /// </summary>
    public void ClearSubmissionInformation()
    {
        Content = string.Empty;
        IncludeDxReport = true;
        ContactMe = true;
        GivenName = string.Empty;
        Surname = string.Empty;
        EmailAddress = string.Empty;
        CountryIsoCode = string.Empty;
    }

    public override void Reset() => ClearSubmissionInformation();
}
