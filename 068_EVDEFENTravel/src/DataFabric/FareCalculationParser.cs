using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using Serilog;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Reads the fare components of a ticket from its IATA fare calculation line, e.g.
    /// "BOS X/CHI B6 DTW DL ABQ102.41 DL X/DAL AA BOS230.10NUC332.51END ROE1.0": a city, then
    /// carrier and city pairs; a fare amount after a city closes the component that ends there.
    /// The flown steps are matched in order to the ticket's flight segments, which give the
    /// airports, dates and booking classes; surface steps ("//", "/-") take no segment.
    /// </summary>
    public static class FareCalculationParser
    {
        private static readonly Regex CityRegex = new(@"^(?://|/-)?(?:[XOE]/)?(?<city>[A-Z]{3})(?<rest>.*)$", RegexOptions.Compiled);
        private static readonly Regex CarrierRegex = new(@"^(?=.*[A-Z])[A-Z0-9]{2}$", RegexOptions.Compiled);
        private static readonly Regex AmountRegex = new(@"^M?(?<amount>\d+(?:\.\d+)?|\.\d+)", RegexOptions.Compiled);
        private static readonly Regex TotalRegex = new(@"(?<currency>[A-Z]{3})\d*\.?\d+\s*END", RegexOptions.Compiled);
        private static readonly Regex DateRegex = new(@"^\d{2}[A-Z]{3}\d{2}$", RegexOptions.Compiled);

        /// <summary>
        /// The fare components of the fare calculation, in their order; empty when the line is
        /// blank or holds no priced component. Amounts are in the line's fare currency (NUC unless
        /// the total before END names another). A line that cannot be read gives an empty result.
        /// </summary>
        public static GdsFareComponent[] GetFareComponents(DataContext context, string fareCalc, GdsTinyFlightSegment[] segments, DateTime? issuedLocal)
        {
            if (string.IsNullOrWhiteSpace(fareCalc))
                return Array.Empty<GdsFareComponent>();
            try
            {
                var text = fareCalc.Trim().ToUpperInvariant();
                var currency = TotalRegex.Match(text) is { Success: true } total ? total.Groups["currency"].Value : "NUC";
                segments ??= Array.Empty<GdsTinyFlightSegment>();
                var firstDeparture = segments.Length > 0 ? segments[0].DepartureDateTime : issuedLocal ?? DateTime.MinValue;

                var result = new List<GdsFareComponent>();
                var legs = new List<FareLeg>();
                var legSegments = new List<GdsTinyFlightSegment>();
                string startCity = null, lastCity = null, carrier = null;
                var segmentIndex = 0;
                var tokens = text.Replace("/-", " /- ").Replace("//", " //").Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < tokens.Length; i++)
                {
                    var token = tokens[i];
                    if (token.StartsWith("END") || token.StartsWith("NUC") || token.StartsWith(currency + "END"))
                        break;
                    if (i == 0 && (DateRegex.IsMatch(token) || token == "FC"))
                        continue;
                    if (token == "/-")
                    {
                        carrier = "/-";
                        continue;
                    }
                    if (lastCity != null && carrier == null && CarrierRegex.IsMatch(token))
                    {
                        carrier = token;
                        continue;
                    }

                    // A city right after a city is a leg whose carrier the line leaves out.
                    string rest;
                    var city = CityRegex.Match(token);
                    if (city.Success)
                    {
                        var surface = token.StartsWith("//") || carrier == "/-";
                        if (lastCity != null)
                        {
                            var to = city.Groups["city"].Value;
                            if (!surface)
                            {
                                legs.Add(new FareLeg { Carrier = carrier, From = lastCity, To = to });
                                if (segmentIndex < segments.Length)
                                    legSegments.Add(segments[segmentIndex++]);
                            }
                            // A surface step opens the next component at its arrival city.
                            else if (legs.Count == 0)
                                startCity = to;
                        }
                        else
                        {
                            startCity = city.Groups["city"].Value;
                        }
                        lastCity = city.Groups["city"].Value;
                        startCity ??= lastCity;
                        carrier = null;
                        rest = city.Groups["rest"].Value;
                    }
                    else
                    {
                        // Surcharges (Q), stopover charges (S) and other marks are not components.
                        rest = token;
                    }

                    var amount = AmountRegex.Match(rest);
                    if (amount.Success && legs.Count > 0)
                    {
                        result.Add(CreateComponent(legs, legSegments, startCity, lastCity,
                            decimal.Parse(amount.Groups["amount"].Value, CultureInfo.InvariantCulture), currency,
                            firstDeparture, issuedLocal, result.Count + 1));
                        legs.Clear();
                        legSegments.Clear();
                        startCity = lastCity;
                    }
                    if (rest.Contains("NUC") || rest.Contains("END"))
                        break;
                }
                return result.ToArray();
            }
            catch (Exception e)
            {
                Log.ForContext(typeof(FareCalculationParser)).Warning(e, "GetFareComponents fareCalc={FareCalc}", fareCalc);
                return Array.Empty<GdsFareComponent>();
            }
        }

        private static GdsFareComponent CreateComponent(List<FareLeg> legs, List<GdsTinyFlightSegment> legSegments, string from, string to,
            decimal amount, string currency, DateTime firstDeparture, DateTime? issuedLocal, int number)
        {
            var carriers = legs.Select(x => x.Carrier).Where(x => x != null).Distinct().ToArray();
            var classes = legSegments.Select(x => x.ReservationClassCode).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            var first = legSegments.FirstOrDefault();
            var last = legSegments.LastOrDefault();
            return new GdsFareComponent(carriers.FirstOrDefault(), carriers, null, from, to, GdsFareComponent.DirectionEnum.Unknown,
                first?.DepartureDateTime ?? firstDeparture, firstDeparture, issuedLocal, classes.FirstOrDefault(), classes, null,
                new MoneyValue(amount, currency), null, first?.DepartureCode, last?.ArrivalCode)
            {
                Legs = legs.ToArray(),
                FareComponentNumber = number
            };
        }
    }
}
