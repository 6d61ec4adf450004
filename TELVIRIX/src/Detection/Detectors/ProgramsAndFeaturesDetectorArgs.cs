/*
 * Carries a Key and an ExePath value for a detector.
 */
using TELVIRIX.Common;
using TELVIRIX.Exceptions;
using Microsoft.Win32;

namespace TELVIRIX.Detection.Detectors;

internal record struct ProgramsAndFeaturesDetectorArgs
{
    public string? Key;
    public string? ExePath;
}
