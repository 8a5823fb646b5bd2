/*
 * Contract for a booking-response cache keyed by DataContext and PNR, generic over a
 * reference-type response. Get and Set read and write the cached value for one PNR.
 * GetCachedOrLoad and GetBookByPnr take optional booking parts, which default to Undefined, and a
 * mandatoryLock flag. Each of these comes in a synchronous form and a cancellable async form.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public interface IGdsSessionCaching<TResponse>
    where TResponse : class
{
    TResponse GetCachedBookResponse(DataContext context, string pnr);
    void SetCachedBookResponse(DataContext context, string pnr, TResponse value);

    TResponse GetCachedOrLoadBookResponse(
        DataContext context,
        string pnr,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined,
        bool mandatoryLock = false);

    /// <summary>
    /// The CancellationToken comes before the optional parameters because C# requires optional
    /// parameters to come last.
    /// </summary>
    Task<TResponse> GetCachedOrLoadBookResponseAsync(
        DataContext context,
        string pnr,
        CancellationToken ct,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined,
        bool mandatoryLock = false);

	TResponse GetBookByPnr(DataContext context,
        string pnr,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined,
        bool mandatoryLock = false);

    Task<TResponse> GetBookByPnrAsync(DataContext context,
        string pnr,
        CancellationToken ct,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined,
        bool mandatoryLock = false);
}
