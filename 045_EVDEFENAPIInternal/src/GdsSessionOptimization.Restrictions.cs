using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.API.Internal;

public abstract partial class GdsSessionOptimization
{
    /// <summary>
    /// What the booking holds besides the fares of a pricing's passengers, which a rebooking would
    /// put at risk: reserved seats, optional services, issued EMDs. Segments are not to be changed
    /// while any of them is held.
    /// </summary>
    public sealed class OptimizationRestrictions
    {
        public OptimizationRestrictions(bool hasReservedSeats, bool hasOptionalServices, bool hasEmds)
        {
            HasReservedSeats = hasReservedSeats;
            HasOptionalServices = hasOptionalServices;
            HasEmds = hasEmds;
        }

        public bool HasReservedSeats { get; }

        public bool HasOptionalServices { get; }

        public bool HasEmds { get; }

        public bool DisableSegmentChange => HasReservedSeats || HasOptionalServices || HasEmds;
    }

    private readonly Dictionary<string, OptimizationRestrictions> _restrictions = new();

    /// <summary>
    /// Forgets the restrictions worked out in an earlier search, so each search reads the booking
    /// as it is now.
    /// </summary>
    protected void ClearRestrictions()
    {
        lock (_restrictions)
            _restrictions.Clear();
    }

    /// <summary>
    /// The restrictions for the passengers of the pricing (all passengers when it names none),
    /// read once per search for each set of passengers and options. Optional services and EMDs
    /// count unless the caller ignores them; deleted seats and missed services never count.
    /// </summary>
    protected async Task<OptimizationRestrictions> GetRestrictionsAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
        bool ignoreRelatedOptionalServices, bool ignoreActiveEmd, CancellationToken ct)
    {
        var paxIndexes = pricing?.PaxIndexes ?? Array.Empty<string>();
        var key = string.Join(",", paxIndexes) + "|" + ignoreRelatedOptionalServices + "|" + ignoreActiveEmd;
        lock (_restrictions)
        {
            if (_restrictions.TryGetValue(key, out var known))
                return known;
        }

        bool ForPricing(string paxIndex) =>
            paxIndexes.Length == 0 || paxIndexes.Any(p => PaxTattoosComparer.Default.Equals(p, paxIndex));

        var hasSeats = book.GetSeats(context).Any(s => s.Deleted == null && ForPricing(s.PaxTattoo));

        var hasServices = false;
        if (!ignoreRelatedOptionalServices)
        {
            var services = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);
            hasServices = services.Any(s => ForPricing(s.PaxIndex));
        }

        var hasEmds = false;
        if (!ignoreActiveEmd)
        {
            var emds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
            hasEmds = emds?.Any(e => !e.IsVoided) == true;
        }

        var restrictions = new OptimizationRestrictions(hasSeats, hasServices, hasEmds);
        lock (_restrictions)
            _restrictions[key] = restrictions;
        return restrictions;
    }

    /// <summary>
    /// Called when a search for a better value starts, before any office is checked; a session
    /// prepares what the search needs. Nothing by default.
    /// </summary>
    protected virtual Task OnBeforeFindBetterValueAsync(DataContext context, GdsBooking book, CancellationToken ct) => Task.CompletedTask;

    /// <summary>
    /// Called when a search for a better value ends, however it ends; a session releases what it
    /// prepared. Nothing by default.
    /// </summary>
    protected virtual Task OnAfterFindBetterValueAsync(DataContext context, GdsBooking book, CancellationToken ct) => Task.CompletedTask;
}
