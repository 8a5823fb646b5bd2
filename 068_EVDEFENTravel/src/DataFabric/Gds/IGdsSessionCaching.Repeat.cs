/*
 * Contract for reading bookings by PNR with a cache of responses of type TResponse, which must be
 * a reference type. It offers plain cache get and set, a get that loads on a cache miss, and a
 * direct read by PNR. The async forms place the CancellationToken before the optional arguments.
 */
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public interface IGdsSessionCaching<TResponse> where TResponse : class
{
    public TResponse GetCachedBookResponse(DataContext context, string pnr);
    public void SetCachedBookResponse(DataContext context, string pnr, TResponse value);
    /// <summary>
    /// readBookParts defaults to Undefined, which equals All in GdsBookingPartEnum, so a caller
    /// that passes nothing asks for every booking part.
    /// </summary>
    public TResponse GetCachedOrLoadBookResponse(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false);
    public Task<TResponse> GetCachedOrLoadBookResponseAsync(DataContext context, string pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false);

    public TResponse GetBookByPnr(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false);
    public Task<TResponse> GetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false);
}
