using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession
{
	/// <summary>
	/// Called by a session once it has read a booking from the GDS into the model (the booking
	/// now matches the GDS answer). Sessions override <see cref="OnAfterBookingRead"/> to act on it.
	/// </summary>
	public void AfterBookingRead(DataContext context, GdsBooking book)
	{
		if (book == null) return;
		OnAfterBookingRead(context, book);
	}

	/// <summary>
	/// What a session does after a booking read; the base session logs the read booking and marks it
	/// synchronized, the state the scheme processor requires of a main item it runs.
	/// </summary>
	protected virtual void OnAfterBookingRead(DataContext context, GdsBooking book)
	{
		Serilog.Log.ForContext<GdsSession>().Debug("Booking {Pnr} read from {Gds}", book.PNR, book.GdsType);
		book.SetSyncResult(context, SyncStateEnum.Synchronized, null);
	}
}
