/*
 * Decodes comma-separated vehicle codes letter by letter. The first character is looked up in
 * Categories, the second in Types, the third in Drives and the fourth in Fuels. The four tables
 * are public mutable static fields, so a change made anywhere affects every later Decode call.
 * Each code maps to a four-element array whose entries are null for positions the code is too
 * short to reach.
 */
using System.Collections.Generic;

namespace EVDEFEN.Travel.Helpers
{
    public static class VehicleTypeDecoder
    {
        public static Dictionary<char, string> Categories = new ()
        {
            { 'M', "Mini" },
            { 'N', "Mini Elite" },
            { 'E', "Economy" },
            { 'H', "Economy Elite" },
            { 'C', "Compact" },
            { 'D', "Compact Elite" },
            { 'I', "Intermediate" },
            { 'J', "Intermediate Elite" },
            { 'S', "Standard" },
            { 'R', "Standard Elite" },
            { 'F', "Fullsize" },
            { 'G', "Fullsize Elite" },
            { 'P', "Premium" },
            { 'U', "Premium Elite" },
            { 'L', "Luxury" },
            { 'W', "Luxury Elite" },
            { 'O', "Oversize" },
            { 'X', "Special" },
        };
        
        /// <summary>
        /// Read at the second position; letters overlap with other tables, so 'C' is "2/4 Door"
        /// here but "Compact" as a category.
        /// </summary>
        public static Dictionary<char, string> Types = new Dictionary<char, string>()
        {
            { 'B', "2-3 Door" },
            { 'C', "2/4 Door" },
            { 'D', "4-5 Door" },
            { 'W', "Wagon/Estate" },
            { 'V', "Passenger Van" },
            { 'L', "Limousine/Sedan" },
            { 'S', "Sport" },
            { 'T', "Convertible" },
            { 'F', "SUV" },
            { 'J', "Open Air All Terrain" },
            { 'X', "Special" },
            { 'P', "Pick up (single/extended cab) 2 door" },
            { 'Q', "Pick up (double cab) 4 door" },
            { 'Z', "Special Offer Car" },
            { 'E', "Coupe" },
            { 'M', "Monospace" },
            { 'R', "Recreational Vehicle" },
            { 'H', "Motor Home" },
            { 'Y', "2 Wheel Vehicle" },
            { 'N', "Roadster" },
            { 'G', "Crossover" },
            { 'K', "Commercial Van/Truck" },
        };
        
        public static Dictionary<char, string> Drives = new Dictionary<char, string>()
        {
            { 'M', "Manual Unspecified Drive" },
            { 'N', "Manual 4WD" },
            { 'C', "Manual AWD" },
            { 'A', "Auto Unspecified Drive" },
            { 'B', "Auto 4WD" },
            { 'D', "Auto AWD" },
        };
        
        /// <summary>
        /// Read at the fourth position; 'E' and 'C' give the same text, so the decoded array cannot
        /// tell them apart.
        /// </summary>
        public static Dictionary<char, string> Fuels = new Dictionary<char, string>()
        {
            { 'R', "Unspecified Fuel/Power With Air" },
            { 'N', "Unspecified Fuel/Power Without Air" },
            { 'D', "Diesel with Air" },
            { 'Q', "Diesel No Air" },
            { 'H', "Hybrid" },
            { 'I', "Hybrid Plug in" },
            { 'E', "Electric Vehicle" },
            { 'C', "Electric Vehicle" },
            { 'L', "LPG/Compressed Gas with Air" },
            { 'S', "LPG/Compressed Gas No Air" },
            { 'A', "Hydrogen with Air" },
            { 'B', "Hydrogen No Air" },
            { 'M', "Multi Fuel/Power with Air" },
            { 'F', "Multi fuel/power No Air" },
            { 'V', "Petrol with Air" },
            { 'Z', "Petrol No Air" },
            { 'U', "Ethanol with Air" },
            { 'X', "Ethanol No Air" },
        };
        
        public static Dictionary<string, string[]> Decode(string value)
        {
            // Null or empty input returns an empty dictionary rather than throwing.
            if (string.IsNullOrEmpty(value))
                return new Dictionary<string, string[]>();
            Dictionary<string, string[]> result = new Dictionary<string, string[]>();
            // Segments are not trimmed, so "CDAR, EBMN" yields " EBMN", whose leading space is not
            // a category key. An empty segment from ",," maps "" to four nulls.
            var codes = value.Split(",");
            foreach (var code in codes)
            {
                // Lookups use the indexer, so a letter missing from its table throws
                // KeyNotFoundException. Keys are upper case and matching is case-sensitive.
                // Characters after the fourth are ignored.
                var category = code.Length >= 1 ? Categories[code[0]] : null;
                var type = code.Length >= 2 ? Types[code[1]] : null;
                var drive = code.Length >= 3 ? Drives[code[2]] : null;
                var fuel = code.Length >= 4 ? Fuels[code[3]] : null;
                // "CDAR" gives [Compact, 4-5 Door, Auto Unspecified Drive, Unspecified Fuel/Power
                // With Air] and "EC" gives [Economy, 2/4 Door, null, null]. A repeated code
                // overwrites its own earlier entry.
                result[code] = [category, type, drive, fuel];
            }

            return result;
        }
    }
}
