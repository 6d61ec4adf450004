using System.Drawing;
using TELVIRIX.Common;

namespace TELVIRIX.Detection;

/*
 * A base detector will execute a supported game detection
 * via specific type of configuration
 */
internal abstract class BaseDetector
{
    /// <summary>
    /// Reports whether the vendor software this detector relies on is present.
    /// </summary>
    public abstract bool DetectorVendorAvailable { get; }
    /// <summary>
    /// Detect a matching game installation
    /// </summary>
    /// <param name="args">Detection arguments</param>
    /// <returns></returns>
    public abstract DetectionResult Detect(string args);

    /// <summary>
    /// Confirm similar game installation
    /// </summary>
    /// <param name="args">Detection arguments</param>
    /// <returns><see cref="DetectionResult"/></returns>
    public virtual DetectionResult ConfirmDetection(string args)
    {
        // By default a confirmation just re-runs the same detection with the same arguments.
        Logger.Info("Confirming detection");
        return Detect(args);
    }
    
    /// <summary>
    /// Extracts a detected game icon from the main executable of the detected game, if any is found
    /// </summary>
    /// <param name="executableLocations"></param>
    /// <returns><see cref="byte"/> array containing the icon</returns>
    public virtual byte[] GetIcon(List<string> executableLocations)
    {
        // Null means no icon; errors are logged, never thrown.
        byte[] iconBytes = null;
        try
        {
            // Only the first location is used, taken as the main executable.
            if (executableLocations.Count == 0)
                return null;
            
            using Icon icon = Icon.ExtractIcon(executableLocations[0], 0, 256);
            if (icon == null)
                return null;
            
            using Bitmap bitmap = icon.ToBitmap();
            using MemoryStream ms = new();
            
            // Saved as PNG so the bytes can be stored and shown without the executable.
            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            iconBytes = ms.ToArray();
            Logger.Verbose("Icon extracted successfully");
        }
        catch(Exception e)
        {
            Logger.Error($"Unable to extract app icon {e.Message}");
        }

        return iconBytes;
    }
}
