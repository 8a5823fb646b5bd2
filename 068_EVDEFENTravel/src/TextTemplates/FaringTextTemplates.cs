/*
 * Two template variables for booking text. One supplies the pricings from the booking's actual
 * pricing solution to the fare-penalty base class. The other lists the other booking references
 * that appear in a ticket's duplicate-check result. That lookup starts from a ticket at data[1]
 * when present, otherwise from a booking found in data, and reads the sale info of each of its
 * tickets. Every booking id is decoded, and only a non-blank L part is joined into a
 * comma-separated string.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates
{
    public class CurrentFareRulesField
        :
        FareRulesFieldBase
    {
        public CurrentFareRulesField()
            : base("CurrentFareRules", "Current fare penalties", "3.4")
        {
        }

        public override VariableScope Scope => VariableScope.Booking;

        protected override async Task<List<GdsPricing>> OnGetPricingAsync(BrivoLio.DataContext context, GdsBooking booking, GdsBookingOptimizationData optimizationData, CancellationToken ct)
        {
            // Either loads or builds the actual solution, then copies its pricing parameters into
            // a new list for the base class.
            var pricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, booking, optimizationData, ct: ct).ConfigureAwait(false);
            return pricingSolution.PricingParameters.ToList();
        }
    }

    public class DupePnrReferenceField : SpotVariable
    {
        public DupePnrReferenceField()
            : base(
                new[] { "PNR", "PNR (ticket processing)", "PNR from ticket" },
                "DupePnrReference",
                "List of booking references with duplicated tickets",
                true,
                    "3.20")
        {
        }

        public override async Task<object> OnGetValueAsync(BrivoLio.DataContext context, object[] data, OutputTypeEnum outType,
            CancellationToken ct)
        {
            // Index 1 is read directly, so data needs at least two elements; anything other than a
            // ticket there falls through to the booking lookup.
            var tkt = data[1] as GdsTicket;
            if (tkt != null) {
                var doc = await GdsDocSaleInfo.GetAsync(context, tkt.TicketNo, ct: ct, forEdit: false).ConfigureAwait(false);
                if (doc != null) {
                    // Keeps only booking ids whose ticket list lacks this ticket; for example,
                    // Pnrs {A:[1,2], B:[3]} with ticket 1 yields just B, and an empty list is also
                    // kept.
                    var bookids = doc.DuplicatesCheckResult?.Pnrs?.Where(p => p.Value.All(tktno => tktno != tkt.TicketNo)).Select(x => x.Key);
                    if (bookids != null)
                        return string.Join(", ", bookids.Select(bookid => {
                            var L = default(string);
                            DateTime? lDate;
                            GdsEnum gds;
                            string pnr;
                            GdsBooking.DecodeId(bookid, out L, out lDate, out gds, out pnr);

                            // Blank decoded values become null and are filtered out, so an
                            // all-blank result joins to an empty string rather than null.
                            if (string.IsNullOrWhiteSpace(L)) return null;
                            return L;
                        })
                            .Where(x => x != null));
                }
                return null;
            }

            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            if (book != null) {
                var docs = new List<GdsDocSaleInfo>();
                foreach (var t in await book.GetTicketsAsync(context, ct).ConfigureAwait(false)) {
                    var doc = await GdsDocSaleInfo.GetAsync(context, t.TicketNo, ct: ct, forEdit: false).ConfigureAwait(false);
                    if (doc != null) docs.Add(doc);
                }
                // Here ids are excluded by matching the booking's own id, not by ticket number,
                // and Distinct drops ids repeated across several tickets.
                var bookids = docs.Where(doc => doc.DuplicatesCheckResult?.Pnrs?.Keys?.Any() ?? false).SelectMany(doc => doc.DuplicatesCheckResult.Pnrs.Keys.Where(bookId => bookId != book.Id)).Distinct();
                return string.Join(", ", bookids.Select(bookid => {
                    var L = default(string);
                    DateTime? lDate;
                    GdsEnum gds;
                    string pnr;
                    GdsBooking.DecodeId(bookid, out L, out lDate, out gds, out pnr);

                    if (string.IsNullOrWhiteSpace(L)) return null;
                    return L;
                })
                    .Where(x => x != null));
            }
            // With neither a ticket nor a booking in data, the value is null.
            return null;
        }
    }
}
