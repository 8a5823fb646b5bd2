/*
 * Carries one culture value in a lowercase-named string property.
 */
namespace EVDEFEN.Web.TravelClient.Models
{
    public class Culture
    {
        public string culture { get; set; }
    }
}
