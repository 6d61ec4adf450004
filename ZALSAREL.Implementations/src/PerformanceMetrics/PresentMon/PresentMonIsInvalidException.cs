namespace ZALSAREL.PerformanceMetrics.PresentMon;

/// <summary>
/// Carries no message or inner exception; only the parameterless constructor exists.
/// </summary>
public class PresentMonIsInvalidException : ZALSARELException
{
    /// <summary>
    /// Initializes a new instance of the <see cref="PresentMonIsInvalidException"/> class.
    /// </summary>
    public PresentMonIsInvalidException() : base()
    {
    }
}
