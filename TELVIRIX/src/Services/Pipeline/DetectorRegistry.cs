using TELVIRIX.Models.Metadata;

namespace TELVIRIX.Services.Pipeline;

/// <summary>
/// Resolves detectors by detection method via DI. Built from the list of
/// registered IDetector instances injected through constructor injection.
/// </summary>
internal sealed class DetectorRegistry
{
    private readonly Dictionary<DetectionMethod, IDetector> _detectors;

    public DetectorRegistry(IEnumerable<IDetector> detectors)
    {
        // ToDictionary throws on a duplicate Method, so at most one detector may be registered per
        // detection method.
        _detectors = detectors.ToDictionary(d => d.Method);
    }

    /// <summary>
    /// Returns null for a method with no registered detector; callers skip that action.
    /// </summary>
    public IDetector? Get(DetectionMethod method) =>
        _detectors.GetValueOrDefault(method);
}
