/*
 * Decides whether an infant's unticketed segments can be ignored: if all of them stay inside one
 * configured country and the last infant price quote is missing or zero, a history item is
 * recorded and an empty array returned; otherwise the segments come back unchanged.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
    public partial class GdsStartStep : GdsStartStepBase
    {
        public static async Task<GdsFlightSegment[]> FilterSegmentsAndRecordThatWeDoNotCheckDomesticFlightsOfInfantsWithoutTicketsAsync(DataContext context, GdsSession? session, GdsPassenger pax, GdsFixedPQ[] lastPqs, GdsFlightSegment[] nonTicketedSegments, CancellationToken ct)
        {
            // A null session or an empty country list makes the lifted comparison false, which
            // skips the check entirely.
            if (EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals("INF", pax.PaxType) && nonTicketedSegments.Length > 0 && session?.DomesticFlightsOfInfantsWithoutTicketsCountryCodes?.Length > 0)
            {
                foreach (var countryCode in session.DomesticFlightsOfInfantsWithoutTicketsCountryCodes)
                {
                    // Both ends of every segment must lie in this country; a single segment
                    // leaving it fails this country code.
                    if (nonTicketedSegments.All(s => Travel.Processor.Code.LandArea.Countries.Default.GetByIsoCode(s.DeparturePlace.Country.CountryCode).InIsoA2(countryCode) && Travel.Processor.Code.LandArea.Countries.Default.GetByIsoCode(s.ArrivalPlace.Country.CountryCode).InIsoA2(countryCode)))
                    {
                        var lastPq = lastPqs.FirstOrDefault(p => string.Equals(p.FixedInfo.SalePaxType, Constants.BookingPaxTypes.INFANT, StringComparison.Ordinal));
                        // A missing infant quote and one whose total is zero both count as
                        // ticketless.
                        if (lastPq?.Total is null or { IsZero: true })
                        {
                            await HistoryItemIgnoredTicketlessInfant.RecordAsync(context, session, pax, nonTicketedSegments, countryCode, ct).ConfigureAwait(false);
                            nonTicketedSegments = Array.Empty<GdsFlightSegment>();
                            // Breaking after clearing the array records the history item at most
                            // once.
                            break;
                        }
                    }
                }
            }

            return nonTicketedSegments;
        }
    }
}
