using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession
{
	private const string CachedBookResponseKeyPrefix = "GdsSession.BookResponse:";

	private static string CachedBookResponseKey<T>(string pnr) => CachedBookResponseKeyPrefix + typeof(T).FullName + ":" + pnr;

	/// <summary>
	/// The raw booking answer of the GDS kept in the context (or a parent context) under its PNR
	/// and answer type; null when none is kept or the PNR is blank.
	/// </summary>
	public static T GetCachedBookResponse<T>(DataContext context, string pnr) where T : class
	{
		if (context == null || string.IsNullOrWhiteSpace(pnr)) return null;
		return context.GetObject<T>(CachedBookResponseKey<T>(pnr), true);
	}

	/// <summary>
	/// Keeps the raw booking answer in the context under its PNR and answer type; a null value
	/// drops the kept one.
	/// </summary>
	public void SetCachedBookResponse<T>(DataContext context, string pnr, T value) where T : class
	{
		if (context == null || string.IsNullOrWhiteSpace(pnr)) return;
		context[CachedBookResponseKey<T>(pnr)] = value;
	}

	/// <summary>
	/// The kept booking answer of the PNR, or, when none is kept, the answer read from the GDS
	/// (which is then kept).
	/// </summary>
	public T GetCachedOrLoadBookResponse<T>(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
		bool mandatoryLock = false) where T : class
	{
		var cached = GetCachedBookResponse<T>(context, pnr);
		if (cached != null) return cached;
		var loaded = GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as T;
		if (loaded != null) SetCachedBookResponse(context, pnr, loaded);
		return loaded;
	}

	/// <inheritdoc cref="GetCachedOrLoadBookResponse{T}(DataContext, string, GdsBookingPartEnum, bool)" />
	public async Task<T> GetCachedOrLoadBookResponseAsync<T>(DataContext context, string pnr, CancellationToken ct,
		GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false) where T : class
	{
		var cached = GetCachedBookResponse<T>(context, pnr);
		if (cached != null) return cached;
		var loaded = await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false) as T;
		if (loaded != null) SetCachedBookResponse(context, pnr, loaded);
		return loaded;
	}

	/// <summary>
	/// Writes the passengers' Secure Flight data (passport details) for the carrier; blocking form of
	/// <see cref="ApplyPaxSecureFlightInfoAsync(DataContext, GdsBooking, string, GdsActionEndEnum, int, CancellationToken)"/>.
	/// </summary>
	public GdsFunctionResult ApplyPaxSecureFlightInfo(DataContext context, GdsBooking book, string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread)
		=> OnApplyPaxSecureFlightInfo(context, book, carrierCode, actionEnd, delayBeforeReread);

	/// <summary>
	/// Marks the booking parts as processed (read into the model): they leave
	/// <see cref="BookingChangedParts"/>.
	/// </summary>
	public void ProcessedBookingParts(GdsBookingPartEnum parts)
	{
		BookingChangedParts &= ~parts;
	}
}
