using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using Serilog;

namespace EVDEFEN.Travel.Helpers
{
    /// <summary>
    /// Helpers around booking ids ("PNR/date@Gds", see GdsBooking.EncodeId) and booking reloads.
    /// </summary>
    public static class GdsBookingHelper
    {
        /// <summary>
        /// The PNR part of a booking id; null for a blank or malformed id.
        /// </summary>
        public static string GetPnrFromGdsBookingId(string gdsBookingId)
        {
            return TryDecode(gdsBookingId, out var pnr, out _) ? pnr : null;
        }

        /// <summary>
        /// The GDS part of a booking id; Unknown for a blank or malformed id.
        /// </summary>
        public static GdsEnum GetGdsFromGdsBookingId(string gdsBookingId)
        {
            return TryDecode(gdsBookingId, out _, out var gds) ? gds : GdsEnum.Unknown;
        }

        /// <summary>
        /// The booking read without cache; when it was not synchronized with its GDS within the last
        /// maxAgeMinutes (always, for 0), it is read again through freshContext, whose settings ask
        /// for current data. A failed fresh read is logged and the stored booking is returned; null
        /// only when the booking cannot be read at all.
        /// </summary>
        public static GdsBooking TryEnsureFreshGdsBooking(string gdsBookingId, DataContext noCacheContext, DataContext freshContext, int maxAgeMinutes = 0)
        {
            if (string.IsNullOrWhiteSpace(gdsBookingId))
                return null;
            GdsBooking booking = null;
            try
            {
                booking = ObjectFabric.GetObject<GdsBooking>(gdsBookingId, noCacheContext, false);
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(GdsBookingHelper)).Warning(ex, "Cannot read booking {BookingId}", gdsBookingId);
            }
            if (freshContext == null)
                return booking;
            if (booking != null && maxAgeMinutes > 0 && booking.LastSyncTime > DateTime.UtcNow.AddMinutes(-maxAgeMinutes))
                return booking;
            try
            {
                return ObjectFabric.GetObject<GdsBooking>(gdsBookingId, freshContext, false) ?? booking;
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(GdsBookingHelper)).Warning(ex, "Cannot refresh booking {BookingId}", gdsBookingId);
                return booking;
            }
        }

        private static bool TryDecode(string gdsBookingId, out string pnr, out GdsEnum gds)
        {
            pnr = null;
            gds = GdsEnum.Unknown;
            if (string.IsNullOrWhiteSpace(gdsBookingId))
                return false;
            try
            {
                GdsBooking.DecodeId(gdsBookingId, out pnr, out _, out gds, out _);
                return true;
            }
            catch (Exception ex) when (ex is ArgumentException or FormatException)
            {
                pnr = null;
                gds = GdsEnum.Unknown;
                return false;
            }
        }
    }
}
