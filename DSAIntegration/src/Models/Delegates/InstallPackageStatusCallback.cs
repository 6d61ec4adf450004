/*
 * Declares a callback that receives a package id and a started flag.
 */
namespace DSAIntegration.Models.Delegates
{
    public delegate void InstallPackageStatusCallback(uint packageId, bool started);
}
