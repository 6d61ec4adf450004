/*
 * Builds a diagnostic report as a string, taking a cancellation token.
 */
using System.Threading;

namespace ZALSAREL.Settings;

public interface ISystemDiagnosticReporter
{
    string GenerateDiagnosticReport(CancellationToken cancellationToken);
}
