/*
 * Reads the master.json resource embedded in this assembly and returns its full text decoded as
 * UTF-8, or null when the resource isn't present.
 */
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace TELVIRIX.Detection;

internal static class OfflineDetectionData
{
    // ReSharper disable once InconsistentNaming
    internal static string? ReadEmbeddedMasterJsonFile()
    {
        var assembly = Assembly.GetExecutingAssembly();
        // This name must match the embedded resource's manifest name exactly, or the stream comes
        // back null.
        const string resourceName = "TELVIRIX.Detection.master.json";

        using var stream = assembly.GetManifestResourceStream(resourceName);
        if (stream == null)
        {
            return null;
        }

        // ReSharper disable once UsingStatementResourceInitialization
        using var reader = new StreamReader(stream, Encoding.UTF8);

        var jsonString = reader.ReadToEnd();
        return jsonString;
    }
}
