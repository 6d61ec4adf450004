/*
 * Lists the result codes that the action methods put on every IdsaResult, with Success first so it
 * is the default value.
 */
namespace DSAIntegration.Models.Enums
{
    public enum IdsaResultCode
    {
        Success,
        Error,
        Canceled,
        DsaNotInstalled,
        ServiceNotFound,
        ServiceNotRunning,
        NoServicePort,
        ServiceIncompatible,
        NoInternetConnection,
        RebootRequired,
        InvalidGraphicsDriverType,
        GraphicsNotSelectable,
    }
}
