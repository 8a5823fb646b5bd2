/*
 * City list classes: none is 0, and the others take 1 to 3.
 */
namespace EVDEFEN.Travel.DataFabric.Geonames
{
    public enum CitiesClassEnum
    {
        none,
        cities1000,
        cities5000,
        cities15000,
    }
}
