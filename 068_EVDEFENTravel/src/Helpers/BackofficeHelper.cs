using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Helpers
{
    public static class BackofficeHelper
    {
        /// <summary>
        /// Whether a back-office application is connected (a BackofficeAppConnector is configured),
        /// so back-office ids and functions can be offered.
        /// </summary>
        public static bool IsConfigured() => BackofficeAppConnector.Default != null;
    }
}
