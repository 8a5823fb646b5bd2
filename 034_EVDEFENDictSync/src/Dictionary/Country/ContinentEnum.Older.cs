/*
 * Lists continents with fixed integer values from 0 to 7.
 */
namespace EVDEFEN.DictSync.Dictionary.Country
{
    /// <summary>
    /// https://en.wikipedia.org/wiki/Continent
    /// </summary>
    public enum ContinentEnum
    {
        /// <summary>
        /// Unset fields default to zero, which reads as Unknown.
        /// </summary>
        Unknown = 0,
        Africa = 1,
        Asia = 2,
        Europe = 3,
        NorthAmerica = 4,
        Oceania = 5,
        SouthAmerica = 6,
        Antarctica = 7
    };
}
