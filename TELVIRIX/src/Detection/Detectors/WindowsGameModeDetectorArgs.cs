/*
 * Holds a single optional GameGuid string as a detector argument record.
 */
using System.Diagnostics.CodeAnalysis;
using TELVIRIX.Exceptions;

namespace TELVIRIX.Detection.Detectors;

internal record struct WindowsGameModeDetectorArgs
{
    public string? GameGuid;
}
