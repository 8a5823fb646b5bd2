/*
 * Renders a segment's baggage allowance as HTML text for templates. OnGetValueForSegmentsAsync
 * orders the segments by UTC departure and builds a rules-link suffix from the earliest segment's
 * carrier. It then hands everything to the static FillBaggageVariable, which the link-free variant
 * reuses with a null link. FillBaggageVariable filters the booking's baggage to the segment and to
 * one or all passengers, groups included and extra allowances separately, and joins the groups
 * into lines, ending with the link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Services.Carriers;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentBaggageField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentBaggageField() : base("SegmentBaggage", "Baggage", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[]
                                                            {
                                                                SegmentTypeEnum.Flight,
                                                                SegmentTypeEnum.Bus,
                                                                SegmentTypeEnum.Rail
                                                            };

        public override VariableScope Scope => VariableScope.SegmentVariable;

        public override string Example => "1 piece<br><a href=\"https://www.britishairways.com/travel/bagchk/public/sv_se\" target=\"_blank\"><small>see rules</small></a>";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext          context,
                                                                GdsBooking           book,        GdsFlightSegment[] segments,
                                                                object[]             data,        OutputTypeEnum     outType, CancellationToken ct)
        {
            // Sorting by UTC departure makes First() below the earliest segment; a null array
            // stays null and is caught by the check that follows.
            var flightSegsOrdered = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context))
                                            .ToArray();

            if (flightSegsOrdered?.Any() != true)
                return Task.FromResult((object)null);

            var seg = flightSegsOrdered.First();

            // The first operating carrier code is used when present, otherwise the marketing code,
            // the same choice made later for ToHtmlString.
            var seeRilesLink = BaggageDescriptionHelper.GetSeeRulesSuffix(context, seg.OperatedByCarrierCodes?.Length > 0 ? seg.OperatedByCarrierCodes[0] : seg.MarketingCarrierCode, true);

            // Text comes back only for a single segment, since FillBaggageVariable returns null
            // for null or any other length.
            return Task.FromResult(FillBaggageVariable(context, book, flightSegsOrdered, data, seeRilesLink));
        }

        public static object FillBaggageVariable(DataContext      context, GdsBooking book,
                                                 GdsFlightSegment[] flightSegsOrdered,
                                                 object[] data, string seeRulesLink)
        {
            if (flightSegsOrdered?.Length != 1)
                return null;

            var    seg = flightSegsOrdered.First();
            // With no passenger in data, pax is null and the filter below keeps every passenger;
            // otherwise only the one with the same Id.
            var    pax = FindObject<GdsPassenger>(data);
            // Entries are kept only when EqualSegment matches a given segment; a null result here
            // leaves both group arrays null.
            var baggages = book.GetAllBaggage(context, false)
                               ?.Where(bag => (flightSegsOrdered).Any(fs => bag.EqualSegment(fs)))
                               .ToArray();
            var paxes = book.GetPassengers(context)
                            .Where(x => pax == null || pax.Id == x.Id)
                            .ToArray();

            // Keys fall back from ticket to fare allowance to an empty one, and equal allowances
            // per BaggageAllowanceComparer share a group: two passengers with the same ticket
            // allowance give one group of count 2.
            var      bagGroups      = baggages?.Where(x => paxes.Any(y => PaxTattoosComparer.Default.Equals(x.PaxIndex, y.PaxIndex)))
                                                .GroupBy(x => x.TicketBaggage ?? x.FareBaggage ?? new BaggageAllowance(), BaggageAllowanceComparer.Default)
                                                .ToArray();
            // Extra items not marked missed are summed per entry; a null ExtraBaggage gives a null
            // key, and such groups are dropped.
            var extraBagGroups = baggages?.Where(x => paxes.Any(y => PaxTattoosComparer.Default.Equals(x.PaxIndex, y.PaxIndex)))
                                          .GroupBy(x => x.ExtraBaggage?.Where(b => !b.IsMissed)
                                                                      .Sum(d => d), BaggageAllowanceComparer.Default)
                                          .Where(x => x.Key != null)
                                          .ToArray();

            // With no known, non-missed allowance in either grouping, the result is the No Info
            // text plus the link on its own line; the null-conditionals also cover null keys and
            // arrays.
            if (bagGroups?.Any(b => b.Key?.IsUnknown == false && b.Key?.IsMissed == false) != true && extraBagGroups?.Any(b => b.Key?.IsUnknown == false && b.Key?.IsMissed == false) != true)
                return "No Info".Localize() + (String.IsNullOrWhiteSpace(seeRulesLink) ? "" : "<br />" + seeRulesLink);
                        
            var info = new StringBuilder();

            if (bagGroups?.Any(x => !x.Key.IsUnknown && !x.Key.IsMissed) == true)
            {
                var strings = new List<string>();

                foreach (var g in bagGroups.Where(x => !x.Key.IsUnknown && !x.Key.IsMissed))
                {
                    string str = null;
                    var count  = g.Count();

                    // The count form is used when entries share an allowance or several passengers
                    // are shown, so one passenger with one entry gets the carrier-specific HTML.
                    if (count > 1 || paxes.Length > 1)
                        str += $"{g.Key.ToHumanString()} x {count}";
                    else
                        str += g.Key.ToHtmlString(context, seg.OperatedByCarrierCodes?.Length > 0 ? seg.OperatedByCarrierCodes[0] : seg.MarketingCarrierCode);

                    strings.Add("<nobr>" + str + "</nobr>");
                }

                info.Append(string.Join("<br />", strings));
            }
            else if (bagGroups?.All(x => x.Key.IsUnknown) == true)
                info.Append("No info".Localize());
            else if (bagGroups?.All(x => x.Key.IsZero) == true)
                info.Append("No baggage".Localize());

            // Extras follow on a new line in small dark text, prefixed Extra: and separated by
            // commas, using the same count-or-HTML rule.
            if (extraBagGroups?.Any(x => !x.Key.IsUnknown && !x.Key.IsMissed) == true)
            {
                info.Append("<br />")
                    .Append("<font color='#111111'><small>")
                    .Append("Extra: ");

                var strings = new List<string>();

                foreach (var g in extraBagGroups.Where(x => !x.Key.IsUnknown && !x.Key.IsMissed))
                {
                    string str = null;
                    var count = g.Count();

                    if (count > 1 || paxes.Length > 1)
                        str += $"{g.Key.ToHumanString()} x {count}";
                    else
                        str += g.Key.ToHtmlString(context, seg.OperatedByCarrierCodes?.Length > 0 ? seg.OperatedByCarrierCodes[0] : seg.MarketingCarrierCode);

                    strings.Add("<nobr>" + str + "</nobr>");
                }

                info.AppendLine(string.Join(", ", strings));
                info.Append("</font></small>");
            }

            if (!String.IsNullOrWhiteSpace(seeRulesLink))
                info.Append("<br />").Append(seeRulesLink);

            // An empty builder falls back to the No Info text.
            return info.Length < 1 ? "No Info".Localize() : info.ToString();
        }
    }
}
