using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession
    {
        /// <summary>
        /// The carriers' record locators of the booking: the ones already known, plus those the
        /// PNR read put on the flight segments (one per carrier and locator). A known locator that
        /// no live segment carries any more is marked deleted.
        /// </summary>
        public Task<SupplierRef[]> GetSupplierRefsAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            var refs = book.SupplierRefs?.ToList() ?? new List<SupplierRef>();
            var flights = book.GetAllFlightSegments(context, true)
                .Where(x => !string.IsNullOrWhiteSpace(x.SupplierRef))
                .ToArray();
            foreach (var group in flights.GroupBy(x => (x.MarketingCarrierCode, x.SupplierRef)))
            {
                // A locator is live while at least one of its segments is read and holds an actual status.
                var deleted = group.All(x => x.IsMissed || GdsScheduleChangeEx.ActualStatusCodes.All(s => s != x.Status));
                var known = refs.FindIndex(r => r.SupplierCode == group.Key.MarketingCarrierCode && r.Reference == group.Key.SupplierRef);
                if (known < 0)
                    refs.Add(new SupplierRef(group.Key.MarketingCarrierCode, group.Key.SupplierRef, null, deleted));
                else if (refs[known].Deleted != deleted)
                    refs[known] = new SupplierRef(refs[known].SupplierCode, refs[known].Reference, refs[known].CreateDateTime, deleted);
            }
            foreach (var stale in refs.Where(r => r.Deleted != true
                         && !flights.Any(f => f.MarketingCarrierCode == r.SupplierCode && f.SupplierRef == r.Reference)).ToArray())
            {
                refs[refs.IndexOf(stale)] = new SupplierRef(stale.SupplierCode, stale.Reference, stale.CreateDateTime, true);
            }
            return Task.FromResult(refs.ToArray());
        }
    }
}
