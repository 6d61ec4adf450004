/*
 * Declares a callback that receives a package id and a percent-complete figure.
 */
namespace DSAIntegration.Models.Delegates
{
    public delegate void DownloadPackageStatusCallback(uint packageId, uint percentComplete);
}
