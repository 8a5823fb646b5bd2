using Microsoft.Extensions.DependencyInjection;

namespace EVDEFEN.Web.Admin.Code
{
    /// <summary>
    /// The web admin's settings from its "AppSettings" section (the same values IssueServiceV2 reads).
    /// </summary>
    public static class AppSettings
    {
        public static string GetRedMineDomain() => Get().RedMineDomain;

        public static string GetGoogleApiKey() => Get().GoogleApiKey;

        private static EVDEFEN.Web.TravelAdmin.Services.AppSettings Get()
        {
            return ServiceActivator.GetScope().ServiceProvider.GetRequiredService<EVDEFEN.Web.TravelAdmin.Services.AppSettings>();
        }
    }
}
