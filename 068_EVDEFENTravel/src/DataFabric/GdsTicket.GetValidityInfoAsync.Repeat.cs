/*
 * Works out a ticket's validity window from the validating carrier's validity rules: it picks the
 * rule in force when the ticket was issued, resolves that rule's reference date and adds the
 * rule's day count.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using EVDEFEN.DictSync;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Collections;

namespace EVDEFEN.Travel.DataFabric
{
    public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
    {
        public async Task<TicketValidityInfo> GetValidityInfoAsync(DataContext context, CancellationToken ct)
        {
            var carrier = await CarrierDetails.GetDetailsAsync(context, CarrierCode, false, ct).ConfigureAwait(false);
            // Rules are sorted newest first, so the first one starting at or before IssuedDate is
            // the latest rule in effect.
            var validityRule = carrier?.TicketValidityRules.OrderByDescending(x => x.FromDateUtc).FirstOrDefault(x => x.FromDateUtc <= IssuedDate);
            var refPoint = validityRule?.RefPoint ?? TicketValidityRefPointEnum.IssueDate;
            // With no carrier or matching rule, validity defaults to 365 days from the issue date.
            var days = validityRule?.Days ?? 365;
            // The local issue date falls back to IssuedDate, and an unknown reference point
            // throws.
            var refPointDate = refPoint switch
            {
                TicketValidityRefPointEnum.IssueDate => (await GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false)) ?? IssuedDate,
                TicketValidityRefPointEnum.DepartureDate => CalcFirstDepartureDate(),
                TicketValidityRefPointEnum.LastCouponDate => CalcLastCouponDate(),
                _ => throw new ArgumentOutOfRangeException()
            };

            // Missing or min/max sentinel dates give null dates. Otherwise the time is dropped and
            // days are added, so 2024-03-10 plus 365 gives 2025-03-10. One minute before that
            // midnight is passed to GoToLocalDayLastMinuteUtcAsync for the second date.
            return (!refPointDate.HasValue || refPointDate.Value.Date == DateTime.MinValue.Date || refPointDate.Value.Date == DateTime.MaxValue.Date)
                ? new TicketValidityInfo(null, null, refPoint, days, null)
                : new TicketValidityInfo(refPointDate.Value.Date.AddDays(days),
                    await RepricingHelper.GoToLocalDayLastMinuteUtcAsync(refPointDate.Value.Date.AddDays(days).AddMinutes(-1)).ConfigureAwait(false),
                    refPoint, days, refPointDate);
        }
    }
}
