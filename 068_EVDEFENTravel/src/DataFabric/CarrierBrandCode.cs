using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A brand of a carrier in one GDS and the fare basis masks (wildcards, e.g. "Y*LT") that
    /// belong to it.
    /// </summary>
    public class CarrierBrandCode
    {
        private Regex[] _farebasisRegexes;

        public CarrierBrandCode(GdsEnum gds, string brand, IEnumerable<string> farebasisMasks)
        {
            Gds = gds;
            Brand = brand;
            FarebasisMasks = farebasisMasks?.Where(m => !string.IsNullOrWhiteSpace(m)).ToArray() ?? Array.Empty<string>();
        }

        public GdsEnum Gds { get; }

        public string Brand { get; }

        public string[] FarebasisMasks { get; }

        /// <summary>
        /// The masks as regular expressions, made once.
        /// </summary>
        public Regex[] FarebasisRegexes =>
            _farebasisRegexes ??= FarebasisMasks.Select(m => new Regex(m.WildcardToRegexPattern())).ToArray();

        public override string ToString() => $"{Brand} {string.Join(" ", FarebasisMasks)}".TrimEnd();
    }
}
