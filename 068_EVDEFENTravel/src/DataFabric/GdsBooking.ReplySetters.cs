using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Setters through which a booking system's PNR reply reader (Amadeus PNR_Reply elements RF,
/// FM, IS, IB, SSR, ES, FTI, FXP, FXX) fills the booking. Each replaces the value read before;
/// a blank text clears it.
/// </summary>
public sealed partial class GdsBooking
{
    /// <summary>The booking system (CRS) code of the last PNR change (RF element).</summary>
    [DataMember] public string CrsCode { get; set; }

    /// <summary>The action code of the last PNR change (RF element).</summary>
    [DataMember] public string ActionCode { get; set; }

    /// <summary>The commission (deal) agreement text (FM element).</summary>
    [DataMember] public string DelAgreement { get; set; }

    /// <summary>The block code the booking was made in (IS element).</summary>
    [DataMember] public string DssBlockCode { get; set; }

    /// <summary>The group PNR this booking belongs to (IB element).</summary>
    [DataMember] public string GroupPnr { get; set; }

    /// <summary>The language element of the booking (ES element).</summary>
    [DataMember] public string BookLanguage { get; set; }

    /// <summary>The automatic ticketing time limit text (FTI element).</summary>
    [DataMember] public string AutoTicketingTime { get; set; }

    /// <summary>The stored pricing options (FXP element).</summary>
    [DataMember] public string PricingOptions { get; set; }

    /// <summary>The stored lowest-fare pricing options (FXX element).</summary>
    [DataMember] public string LowestPricingOptions { get; set; }

    private static string Clean(string text) => string.IsNullOrWhiteSpace(text) ? null : text.Trim();

    public Task SetPassengersAsync(DataContext context, IEnumerable<GdsPassenger> passengers, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        SetPassengers((passengers ?? Array.Empty<GdsPassenger>()).ToArray(), null);
        return Task.CompletedTask;
    }

    public Task SetCrsCodeAsync(DataContext context, string crsCode, CancellationToken ct)
    {
        CrsCode = Clean(crsCode);
        return Task.CompletedTask;
    }

    public Task SetActionCodeAsync(DataContext context, string actionCode, CancellationToken ct)
    {
        ActionCode = Clean(actionCode);
        return Task.CompletedTask;
    }

    public Task SetDelAgreementAsync(DataContext context, string agreement, CancellationToken ct)
    {
        DelAgreement = Clean(agreement);
        return Task.CompletedTask;
    }

    public Task SetDssBlockCodeAsync(DataContext context, string blockCode, CancellationToken ct)
    {
        DssBlockCode = Clean(blockCode);
        return Task.CompletedTask;
    }

    public Task SetGroupPnrAsync(DataContext context, string groupPnr, CancellationToken ct)
    {
        GroupPnr = Clean(groupPnr);
        return Task.CompletedTask;
    }

    public Task SetBookLanguageAsync(DataContext context, string language, CancellationToken ct)
    {
        BookLanguage = Clean(language);
        return Task.CompletedTask;
    }

    public Task SetAutoTicketingTimeAsync(DataContext context, string autoTicketingTime, CancellationToken ct)
    {
        AutoTicketingTime = Clean(autoTicketingTime);
        return Task.CompletedTask;
    }

    public Task SetOptionsAsync(DataContext context, string options, CancellationToken ct)
    {
        PricingOptions = Clean(options);
        return Task.CompletedTask;
    }

    public Task SetOptionsAsync2(DataContext context, string options, CancellationToken ct)
    {
        LowestPricingOptions = Clean(options);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Replaces the booking's special service requests with those read from the reply.
    /// </summary>
    public Task SetSsrsAsync(DataContext context, IEnumerable<GdsSsr> ssrs, CancellationToken ct)
    {
        SpecialServiceRequests = ssrs?.Where(x => x != null).ToArray() ?? Array.Empty<GdsSsr>();
        return Task.CompletedTask;
    }

    /// <summary>
    /// The id of the booking with the PNR among the bookings already loaded in the context (or its
    /// parents); null when none is loaded.
    /// </summary>
    public static Task<string> GetUidByPnrAsync(DataContext context, string pnr, CancellationToken ct)
    {
        if (context == null || string.IsNullOrWhiteSpace(pnr)) return Task.FromResult<string>(null);
        var book = context.GetObjects<GdsBooking>(true)
            .FirstOrDefault(x => string.Equals(x.PNR, pnr.Trim(), StringComparison.OrdinalIgnoreCase));
        return Task.FromResult(book?.Id);
    }
}
