/*
 * Turns a fare-pricing command string into a CommandParser whose properties describe the requested
 * options: baggage and unbundled-fare limits, penalty limits, fare types, corporate contracts,
 * brands, point of sale, discount codes, enforced fare bases, round-the-world segments and tax
 * exemptions. Parse is the only entry point. It builds an instance through the private constructor
 * and sets each property from a static helper. Each helper runs one or more generated regular
 * expressions over the whole command, or over the /R slice that GetFareTypePart returns. The
 * helpers share no state and report back through return values and out parameters. Brand and
 * fare-basis helpers group segment numbers into CodeOnSegments, and /S segments left unclaimed go
 * into an extra group with a null code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class CommandParser : Travel.DataFabric.Gds.CommandParserBase
    {
        #region Regular Expressions
        /// <summary>
        /// Matches "/SBF", optionally followed by "-" and one digit, and ending at "/" or at the
        /// end of the string; for example "/SBF-2/" gives baggage "2".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"/SBF(?:-(?<baggage>\d))?(?:$|/)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexSbf();
        /// <summary>
        /// Matches a bare "/BD" switch that ends at a slash or at the end of the command.
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"/BD(?:$|/)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10)]
        private static partial Regex RegexBd();
        /// <summary>
        /// Matches "/FF" with an optional comma-separated segment list, then "-" and a code that
        /// runs up to "/", a space or the end; for example "/FF1,3-ABC" gives segments "1,3" and
        /// Code "ABC".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"/FF(?<segments>[\d,]+)?-(?<Code>[^/ -]+)(?=[/ ]|$)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexBrands();
        /// <summary>
        /// Matches "/S" with a first segment number followed either by "RW" alone or by ",RW," and
        /// a list; for example "/S1,RW,2-4" gives firstsegment "1" and segments "2-4".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"/S(?<firstsegment>\d+)(?:RW|,RW,(?<segments>[\d,-]+))(?=[/ ]|$)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexRoundTheWorld();
        /// <summary>
        /// Matches any "/S" followed by digits, commas and hyphens, so it also matches the start of
        /// a round-the-world switch.
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"/S(?<segments>[\d,-]+)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexSegments();
        #region Fare Type
        /// <summary>
        /// Takes the first "/R" switch up to and including the next slash; the fare-type
        /// expressions below run only on this slice.
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"/R[^/]+(?:$|/)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexFareTypePart();
        /// <summary>
        /// Matches a whole ",U" or ",UP" element, so ",UP" counts as both private and published.
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex($@",(U|UP)(?:$|/|,)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexPrivate();
        [System.Text.RegularExpressions.GeneratedRegex($@",(P|UP)(?:$|/|,)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexPublished();
        /// <summary>
        /// Matches ",U" followed by contracts joined with "-", each either "*" plus word characters
        /// or plain digits; the repeated named group keeps every contract as a separate capture, so
        /// ",U*AB-123/" captures "*AB" and "123", while ",UP" does not match.
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex($@",U(?<contract>\*\w+|\d+)(?:-(?<contract>\*\w+|\d+))*(?:$|/|,)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexUnifareContract();
        /// <summary>
        /// Same shape as the unifare contract pattern, but introduced by ",W".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex($@",W(?<contract>\*\w+|\d+)(?:-(?<contract>\*\w+|\d+))*(?:$|/|,)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexPrivateContract();
        /// <summary>
        /// Matches an element made of exactly three capital letters, such as ",PAR/".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex($@",(?<pos>[A-Z]{{3}})(?:$|/|,)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexPointOfSale();

        #region Discount Codes
        /// <summary>
        /// Takes the first "/R" whose text before the next "/" or "," is at least two characters
        /// long; for example "/RAB*IT,U" gives codes "AB*IT".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"/R(?<codes>[^/,]{2,})(?:$|[/,])", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexDiscountCodes();
        #endregion Discount Codes

        #region Pax
        /// <summary>
        /// Matches "P" plus a passenger list, at the start or after a slash, and requires a
        /// following slash; "P1,2/" gives paxes "1,2".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"(?:/|^)P(?<paxes>[\d,]+)/", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexPaxes();
        #endregion Pax
        #endregion Fare Type

        #region Enforced Farebasis
        /// <summary>
        /// Matches an "L" switch with optional segments, "-" and a fare basis; "/L2-ABC" gives
        /// segments "2" and farebasis "ABC".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"(?:/|^)L(?<segments>[\d,]+)?-(?<farebasis>\w+)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexEnforcedFarebasisNoGarantee();
        /// <summary>
        /// Same shape as the L pattern, but for the "A" switch.
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@"(?:/|^)A(?<segments>[\d,]+)?-(?<farebasis>\w+)", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexEnforcedFarebasisGarantee();
        #endregion Enforced Farebasis

        /// <summary>
        /// Matches ",*" or ",XP-", an optional N, then PE or RF, and an optional amount with an A
        /// or P measure; ",*PE50P" gives both, penalty "50" and measure "P".
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex(@",(?:\*|XP-)(?<non>N)?(?:(?<both>PE)|(?<refundable>RF))(?:(?<penalty>\d+)(?<measure>[AP]))?", RegexOptions.Compiled, matchTimeoutMilliseconds: 10000)]
        private static partial Regex RegexProhibitFarePenalty();

        #endregion Regular Expressions

        /// <summary>
        /// Returns the matched text with its leading "/R" and any trailing slash, or null when
        /// there is no /R switch.
        /// </summary>
        private static string GetFareTypePart(string cmd)
        {
            var match = RegexFareTypePart().Match(cmd);
            if (!match.Success)
                return null;
            return match.Value;
        }

        /// <summary>
        /// Builds the fare-type flags from the /R slice; a null or blank slice gives Undefined.
        /// </summary>
        private static FareTypeEnum GetFareType(string fareTypePart)
        {
            if (string.IsNullOrWhiteSpace(fareTypePart))
                return FareTypeEnum.Undefined;
            var fareType = FareTypeEnum.Undefined;
            // ",UP" found at any index above zero adds Sale and Private at once; the private and
            // published checks below would add the same flags again, which has no effect on a flag
            // set.
            if (fareTypePart.IndexOf(",UP", StringComparison.Ordinal) > 0)
                fareType |= FareTypeEnum.Sale | FareTypeEnum.Private;
            else if (RegexPublished().IsMatch(fareTypePart))
                fareType |= FareTypeEnum.Sale;
            if (RegexPrivate().IsMatch(fareTypePart))
                fareType |= FareTypeEnum.Private;
            if (RegexPublished().IsMatch(fareTypePart))
                fareType |= FareTypeEnum.Sale;
            var matchCon = RegexUnifareContract().Match(fareTypePart);
            if (matchCon.Success)
                fareType |= FareTypeEnum.CorporateUnifares;
            matchCon = RegexPrivateContract().Match(fareTypePart);
            if (matchCon.Success)
                fareType |= FareTypeEnum.CorporatePrivateFares;
            // MustBeCurrentData is added only when some other flag was set, so a slice with no
            // recognised element still returns Undefined alone.
            if (fareType != FareTypeEnum.Undefined)
                fareType |= FareTypeEnum.MustBeCurrentData;
            return fareType;
        }

        /// <summary>
        /// Returns only unifare (",U") contracts, in their written order, with a leading star
        /// removed ("*AB" becomes "AB"); ",W" contracts only set a flag in GetFareType. Returns
        /// null when there are none.
        /// </summary>
        private static string[] GetContracts(string fareTypePart)
        {
            if (string.IsNullOrWhiteSpace(fareTypePart))
                return null;
            var match = RegexUnifareContract().Match(fareTypePart);
            if (!match.Success)
                return null;
            return match.Groups["contract"].Captures
                .Select(x => x.Value.StartsWith('*') ? x.Value[1..] : x.Value)
                .ToArray();
        }

        /// <summary>
        /// A three-letter code is kept only if Place.FindCity resolves it in the given context; an
        /// unknown code is logged and treated as absent.
        /// </summary>
        private static string GetPointOfSale(DataContext context, string fareTypePart)
        {
            if (string.IsNullOrWhiteSpace(fareTypePart))
                return null;
            var posMatch = RegexPointOfSale().Match(fareTypePart);
            if (!posMatch.Success)
                return null;
            var code = posMatch.Groups["pos"].Value;
            var location = Place.FindCity(context, code);
            if (location is not null)
                return code;
            Log.Error("Cannot find city for PointOfSale code '{Code}'. Ignore it! fareTypePart:{FareTypePart}", code,
                fareTypePart);
            return null;
        }

        /// <summary>
        /// A null or blank command returns the parser with default values and runs no helpers.
        /// </summary>
        public static CommandParser Parse(DataContext context, string command)
        {
            var parser = new CommandParser(command);
            if (string.IsNullOrWhiteSpace(command))
                return parser;
            // Exact, case-sensitive comparison: only the whole command "FXY" sets
            // ManualSelectFares, and parsing then continues as usual.
            if (command == "FXY")
                parser.ManualSelectFares = true;
            var match = RegexSbf().Match(command);
            if (match.Success)
            {
                parser.ProhibitNoBaggageFareTypes = true;
                // The group holds a single digit, so int.Parse always succeeds here and
                // MinimalBaggage ranges from 0 to 9.
                if (match.Groups["baggage"].Success)
                    parser.MinimalBaggage = int.Parse(match.Groups["baggage"].Value);
            }

            parser.ProhibitUnbundledFareTypes = RegexBd().IsMatch(command);
            match = RegexProhibitFarePenalty().Match(command);
            // RF gives Refundable and PE gives Penalty. The value is "N" when N is present;
            // otherwise it is the amount with "%" added for P, the bare amount for A
            // (concatenating null adds nothing), or "ANY" when no amount is given. So ",*PE50P"
            // gives Penalty "50%" and ",*RF" gives Refundable "ANY".
            if (match.Success)
                parser.ProhibitFarePenalty =
                    new ProhibitFarePenaltyDescriptor(
                        match.Groups["refundable"].Success
                            ? ProhibitFarePenaltyTypeEnum.Refundable
                            : ProhibitFarePenaltyTypeEnum.Penalty,
                        match.Groups["non"].Success ? "N" :
                        match.Groups["penalty"].Success
                            ? match.Groups["penalty"].Value + (match.Groups["measure"].Value == "P" ? "%" : null)
                            : "ANY"
                    );
            // Sets the flag only when ",*NR" begins at index 2 or later.
            parser.ProhibitRestrictedFares = command.IndexOf(",*NR", StringComparison.Ordinal) > 1;
            var fareTypePart = GetFareTypePart(command);
            parser.FareType = GetFareType(fareTypePart);
            parser.CorporateCodes = GetContracts(fareTypePart);
            // Forcing is on only when at least one unifare contract was parsed.
            parser.ForceCorporateCodesUse = parser.CorporateCodes is { Length: > 0 };
            parser.BrandCode = GetBrands(command, out var brands);
            parser.BrandsOnSegments = brands;
            parser.PointOfSale = GetPointOfSale(context, fareTypePart);
            parser.DiscountCodes = GetDiscountCodes(command, out var codesOnPaxes, out var itModifier);
            parser.DiscountCodesOnPaxes = codesOnPaxes;
            parser.ItModifier = itModifier;
            parser.EnforcedFarebasis = GetEnforcedFarebasis(command, out var codesOnSegments, out var isManual);
            parser.FarebasisesOnSegments = codesOnSegments;
            parser.RoundTheWorld = GetRoundTheWorld(command, out var segments);
            parser.RoundTheWorldOnSegments = segments;
            parser.TaxExempts = GetTaxExempts(command);
            // isManual comes back true only when the fare basis came from an L switch, so only
            // then is Garantee added to whatever GetFareType produced.
            if (isManual)
                parser.FareType |= FareTypeEnum.Garantee;
            return parser;
        }

        /// <summary>
        /// Matches ",ET-" followed by two-character codes joined with "-"; ",ET-AB-CD" gives ["AB",
        /// "CD"], and no match gives null.
        /// </summary>
        private static string[] GetTaxExempts(string command)
        {
            var match = Regex.Match(command, @",ET-(?<codes>\w\w(?:-\w\w)*)");
            return match.Success ? match.Groups["codes"].Value.Split('-') : null;            
        }

        /// <summary>
        /// Expands a segment list such as "1,3-5" into 1, 3, 4, 5. A part with more than one hyphen
        /// makes the whole result null, and callers then use an empty list instead. A reversed
        /// range such as "5-3" adds nothing. Non-numeric text makes int.Parse throw a
        /// FormatException.
        /// </summary>
        private static IEnumerable<int> GetSegments(string segmentString)
        {
            var result = new List<int>();
            var parts = segmentString.Split(',');
            foreach (var part in parts)
            {
                var partParts = part.Split('-');
                if (partParts.Length > 2)
                    return null; // wrong syntax
                if (partParts.Length == 2)
                {
                    // add segment interval
                    for (int seg = int.Parse(partParts[0]); seg <= int.Parse(partParts[1]); seg++)
                    {
                        result.Add(seg);
                    }
                }
                else
                {
                    // add single segment number
                    result.Add(int.Parse(part));
                }
            }

            return result;
        }

        /// <summary>
        /// L switches are checked first. The first L without a segment list returns its code at
        /// once, with a null array and isManual true, and drops any segment-specific L matches
        /// collected before it. If only segment-specific L matches exist, the method returns null
        /// and the groups. A switches are looked at only when there is no L match, and they follow
        /// the same rules with isManual false.
        /// </summary>
        private static string GetEnforcedFarebasis(string command, out CodeOnSegments[] farebasisesOnSegments,
            out bool isManual)
        {
            var brandsOnSegments = new List<CodeOnSegments>();
            var matches = RegexEnforcedFarebasisNoGarantee().Matches(command);
            foreach (Match match in matches)
            {
                var code = match.Groups["farebasis"].Value;
                if (match.Groups["segments"].Success)
                {
                    var strSegments = match.Groups["segments"].Value;
                    if (string.IsNullOrWhiteSpace(strSegments))
                        continue;
                    var segsStr = strSegments.Split(',');
                    var parsed = new List<int>();
                    foreach (var segStr in segsStr)
                    {
                        // An empty entry, such as the one between the commas in "1,,2", makes
                        // int.Parse throw a FormatException.
                        parsed.Add(int.Parse(segStr));
                    }

                    // Segment numbers are sorted ascending; duplicates are kept.
                    brandsOnSegments.Add(new CodeOnSegments(code,
                        parsed.OrderBy(x => x).ToArray()));
                }
                else
                {
                    // Farebasis applies to all segments
                    farebasisesOnSegments = null;
                    isManual = true;
                    return code;
                }
            }

            if (brandsOnSegments.Count > 0)
            {
                // some on-segment farebasises, add other segments
                var segmentMatches = RegexSegments().Matches(command);
                foreach (Match segmentMatch in segmentMatches)
                {
                    if (segmentMatch.Groups["segments"].Success)
                    {
                        // add segments
                        var str = segmentMatch.Groups["segments"].Value;
                        // Numbers from each /S switch that a coded group already claims are
                        // removed, and the rest form a single null-code group; "/S1-3/L2-ABC"
                        // gives ABC on {2} and null on {1, 3}.
                        var list = new List<int>(GetSegments(str) ?? Array.Empty<int>());
                        list.RemoveAll(x => brandsOnSegments.Any(c => c.SegmentNumbers.Any(n => n == x)));
                        if (list.Count > 0)
                            brandsOnSegments.Add(new CodeOnSegments(null,
                                list.OrderBy(x => x).ToArray()));
                    }
                }

                // isManual is true because the groups came from L switches.
                farebasisesOnSegments = brandsOnSegments.ToArray();
                isManual = true;
                return null;
            }

            // From here on only A switches are looked at, and they never mark the result as
            // manual.
            isManual = false;
            matches = RegexEnforcedFarebasisGarantee().Matches(command);
            foreach (Match match in matches)
            {
                var code = match.Groups["farebasis"].Value;
                if (match.Groups["segments"].Success)
                {
                    var strSegments = match.Groups["segments"].Value;
                    if (string.IsNullOrWhiteSpace(strSegments))
                        continue;
                    var segsStr = strSegments.Split(',');
                    var parsed = new List<int>();
                    foreach (var segStr in segsStr)
                    {
                        parsed.Add(int.Parse(segStr));
                    }

                    brandsOnSegments.Add(new CodeOnSegments(code,
                        parsed.OrderBy(x => x).ToArray()));
                }
                else
                {
                    // Farebasis applies to all segments
                    farebasisesOnSegments = null;
                    return code;
                }
            }

            if (brandsOnSegments.Count > 0)
            {
                // some on-segment farebasises, add other segments
                var segmentMatches = RegexSegments().Matches(command);
                foreach (Match segmentMatch in segmentMatches)
                {
                    if (segmentMatch.Groups["segments"].Success)
                    {
                        // add segments
                        var str = segmentMatch.Groups["segments"].Value;
                        // Same step as for L: unclaimed /S segments become a null-code group
                        // alongside the A fare bases.
                        var list = new List<int>(GetSegments(str) ?? Array.Empty<int>());
                        list.RemoveAll(x => brandsOnSegments.Any(c => c.SegmentNumbers.Any(n => n == x)));
                        if (list.Count > 0)
                            brandsOnSegments.Add(new CodeOnSegments(null,
                                list.OrderBy(x => x).ToArray()));
                    }
                }

                farebasisesOnSegments = brandsOnSegments.ToArray();
                return null;
            }

            // With neither L nor A present, every output is empty.
            farebasisesOnSegments = null;
            isManual = false;
            return null;
        }

        /// <summary>
        /// With no "//" separator, codes come from the first /R switch, split on "*", and an "IT"
        /// code sets itModifier. With several "//" parts, each part that has both an /R code list
        /// and a P passenger list adds one CodesOnPaxes; the method then returns null and
        /// itModifier stays false. For example "P1/RAB//P2/RCD" gives AB for passenger 1 and CD for
        /// passenger 2.
        /// </summary>
        private static string[] GetDiscountCodes(string command, out CodesOnPaxes[] codesOnPaxes,
            out bool itModifier)
        {
            codesOnPaxes = null;
            itModifier = false;
            var switchParts = command.Split(new[] { "//" }, StringSplitOptions.RemoveEmptyEntries);
            // Empty entries are removed, so a command whose only "//" is at one end still counts
            // as a single part.
            if (switchParts.Length == 1)
            {
                var match = RegexDiscountCodes().Match(command);
                if (!match.Success)
                    return null;
                var discountCodes = match.Groups["codes"].Value.Split('*');
                if (discountCodes.Contains("IT"))
                    itModifier = true;
                return discountCodes;
            }
            else
            {
                var codesOnPaxesList = new List<CodesOnPaxes>();
                foreach (var part in switchParts)
                {
                    var match1 = RegexDiscountCodes().Match(part);
                    if (match1.Success)
                    {
                        var match2 = RegexPaxes().Match(part);
                        if (match2.Success)
                        {
                            codesOnPaxesList.Add(
                                new CodesOnPaxes(match1.Groups["codes"].Value.Split('*'),
                                    match2.Groups["paxes"].Value.Split(','))
                            );
                        }
                    }
                }

                if (codesOnPaxesList.Count > 0)
                {
                    codesOnPaxes = codesOnPaxesList.ToArray();
                }

                return null;
            }
        }

        /// <summary>
        /// The first /FF without a segment list returns its code for all segments and leaves brands
        /// null. Otherwise the method returns null, and brands holds the per-segment groups plus
        /// any unclaimed /S segments, or null when there is no /FF at all.
        /// </summary>
        private static string GetBrands(string command, out CodeOnSegments[] brands)
        {
            var brandsOnSegments = new List<CodeOnSegments>();
            brands = null;
            var matches = RegexBrands().Matches(command);
            foreach (Match match in matches)
            {
                var code = match.Groups["Code"].Value;
                if (match.Groups["segments"].Success)
                {
                    var strSegments = match.Groups["segments"].Value;
                    if (string.IsNullOrWhiteSpace(strSegments))
                        continue;
                    var segsStr = strSegments.Split(',');
                    var parsed = new List<int>();
                    foreach (var segStr in segsStr)
                    {
                        parsed.Add(int.Parse(segStr));
                    }

                    brandsOnSegments.Add(new CodeOnSegments(code,
                        parsed.OrderBy(x => x).ToArray()));
                }
                else
                {
                    brands = null;
                    // XBrand is on all on segments. Set to all segments
                    return code;
                }
            }

            if (brandsOnSegments.Count > 0)
            {
                // some on-segment brands, add other segments
                var segmentMatches = RegexSegments().Matches(command);
                foreach (Match segmentMatch in segmentMatches)
                {
                    if (segmentMatch.Groups["segments"].Success)
                    {
                        // add segments
                        var str = segmentMatch.Groups["segments"].Value;
                        var list = new List<int>(GetSegments(str) ?? Array.Empty<int>());
                        // Segments already given a brand are removed before the rest are added as
                        // a null-code group.
                        list.RemoveAll(x => brandsOnSegments.Any(c => c.SegmentNumbers.Any(n => n == x)));
                        if (list.Count > 0)
                            brandsOnSegments.Add(new CodeOnSegments(null,
                                list.OrderBy(x => x).ToArray()));
                    }
                }

                brands = brandsOnSegments.ToArray();
            }

            return null;
        }

        /// <summary>
        /// The plain "RW" form returns true with no segment list. The ",RW," form returns false and
        /// fills the list, starting with the first segment; "/S1,RW,2-4" gives [1, 2, 3, 4].
        /// </summary>
        private static bool GetRoundTheWorld(string command, out int[] roundTheWorldSegments)
        {
            roundTheWorldSegments = null;
            var match = RegexRoundTheWorld().Match(command);
            if (!match.Success)
                return false;
            if (!match.Groups["segments"].Success)
                return true;
            var list = new List<int> { int.Parse(match.Groups["firstsegment"].Value) };
            var rwStr = match.Groups["segments"].Value;
            var rwList = rwStr.Split(',');
            foreach (var s in rwList)
            {
                // A range is taken from the first two hyphen-separated numbers only, and a
                // reversed range adds nothing.
                if (s.Contains('-'))
                {
                    var strs = s.Split('-');
                    var min = int.Parse(strs[0]);
                    var max = int.Parse(strs[1]);
                    for (var i = min; i <= max; i++)
                        list.Add(i);
                }
                else
                    list.Add(int.Parse(s));
            }

            roundTheWorldSegments = list.ToArray();
            return false;
        }

        /// <summary>
        /// Private, so only Parse creates instances; the raw command is passed unchanged to the
        /// base class.
        /// </summary>
        private CommandParser(string command) : base(command)
        {
        }
    }
}
