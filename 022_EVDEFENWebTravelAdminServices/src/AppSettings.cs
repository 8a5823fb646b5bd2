/*
 * Plain settings holder with two string properties, which stay null until assigned.
 */
namespace EVDEFEN.Web.TravelAdmin.Services
{
    public class AppSettings
    {
        public string GoogleApiKey { get; set; }
        public string RedMineDomain { get; set; }
    }
}
