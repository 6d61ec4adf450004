// Stand-in for the driver-update service SDK (DSAClientCommon): maps a user language to the path
// segment and resource name under which the service serves its localized settings.
using DSAClientCommon.Models.Enums;

namespace DSAClientCommon.Controllers
{
    public static class LocalizationController
    {
        public static void GetUriPathFromUserLanguage(UserLanguage userLanguage, out string uriPath, out string uriFile)
        {
            uriPath = userLanguage switch
            {
                UserLanguage.English => "en-us",
                _ => throw new ArgumentOutOfRangeException(nameof(userLanguage), userLanguage, null),
            };
            uriFile = "settings";
        }
    }
}
