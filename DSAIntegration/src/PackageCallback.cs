/*
 * Declares a parameterless callback that returns an int.
 */
namespace DSAIntegration
{
    public delegate int DownloadPackageCallback();
}
