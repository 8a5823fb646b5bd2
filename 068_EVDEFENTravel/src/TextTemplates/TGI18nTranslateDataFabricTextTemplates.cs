/*
 * Resolves two booking-related template variables from objects passed in the data array.
 * BookReturnDateField returns the return date, taken from a ticket's coupon route or else from the
 * booking, and formats it with an optional modifier string. BookSchdChngFlightField picks one
 * schedule-changed segment from the booking's itinerary history and renders it as carrier, flight
 * number and departure date. Both return null when the object they need is absent.
 */
using Newtonsoft.Json.Linq;
using System;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.TextTemplates;
using System.Globalization;
using EVDEFEN.Travel.DataFabric;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using BelbeRix;
using BrivoLio.Extensions;
using System.Text.Json;
using EVDEFEN.Travel.DataFabric.Gds;
using Newtonsoft.Json;
using EVDEFEN.I18n;


namespace EVDEFEN.Travel.TextTemplates
{
    public class BookReturnDateField : SpotVariable
    {
        public BookReturnDateField() : base(new string[] { "PNR", "PNR from ticket", "PNR (ticket processing)" },
            "BookReturnDate",
            "Return date (if applicable)\nYou can use the (format) modifier to display the date formatted according to the given format string.\n\nFor example, if the return date for PNR is November 5, 2025 - \n\n[BookReturnDate(dd.MM.yyyy)] will return 05.11.2025\n[BookReturnDate(MM/dd/yyyy)] will return 11/05/2025\n\nFormatting options:\n\nd -  day of the month without leading zeros (1-31)\ndd - day of the month, 2 digits with leading zeros (01-31)\nM - month, without leading zeros (1-12)\nMM - month, 2 digits with leading zeros (01-12)\nMMM - month, 3-letters representation (Jan-Dec)\nMMMM - month, full textual representation (January-December)\nyy - year, two digit representation (00-99)\nyyyy - year, full numeric representation (2025)",
            true, "2.3")
        { }

        /// <summary>
        /// Adds Booking to whatever scope the base class already reports.
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.Booking;

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            // A ticket counts only when it sits at index 1; otherwise the booking found anywhere
            // in data is used instead.
            if (data?.Length > 1 && data[1] is GdsTicket ticket)
            {
                var route = await RouteDescriptor.CalculateAsync(context, ticket.Coupons, ct, true).
                    ConfigureAwait(false);

                // The modifier text is used as a .NET date format, so "dd.MM.yyyy" turns 5
                // November 2025 into 05.11.2025.
                if (!String.IsNullOrWhiteSpace(_parametersRawStr))
                    return route.ReturnLocalTime?.ToString(_parametersRawStr);
                else
                    return route.ReturnLocalTime?.ToCCShortDateString();
            }

            var booking = FindObject(typeof(GdsBooking), data) as GdsBooking;
            // This branch passes the context UI culture's date format explicitly; the ticket
            // branch above passes no culture.
            if (!String.IsNullOrWhiteSpace(_parametersRawStr))
                return booking?.GetReturnDateTime(context)?.ToString(_parametersRawStr, CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId).DateTimeFormat);
            else
                return booking?.GetReturnDateTime(context)?.ToCCShortDateString();
        }
    }

	public class BookSchdChngFlightField : SpotVariable
	{
		public BookSchdChngFlightField() : base(new string[] { "PNR", "PNR (ticket processing)" },
					"SchdChngFlight ",
					"SchdChngFlight result",
					true, "3.99")
		{ }

		public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			// Error output never gets a value.
			if (outType == OutputTypeEnum.Error)
				return Task.FromResult<object>(null);

			if (FindObject(typeof(GdsBooking), data) is GdsBooking booking)
			{
				var tkt = FindObject(typeof(GdsTicket), data) as GdsTicket;

				// With a ticket, only history records dated after its issue date count; without
				// one, all records count. Changes are ordered by UTC departure, so each search
				// below finds the earliest match.
				var outSegmentsArr = booking.ItineraryHistory.Records
					.Where(x => tkt == null || x.RecordTimeUtc > tkt.IssuedDate)
					.SelectMany(x => x.Changes)
					.OrderBy(x => x.Segment.GetDepartureDateTimeUtc(context))
					.ToArray();

				// Status priority is UN first, then SC or WK, then TK.
				var outSeg = 
					 outSegmentsArr.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "UN")?.Segment
					?? outSegmentsArr.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "SC" || x.Segment.NormalizedNewStatus == "WK" )?.Segment
					?? outSegmentsArr.FirstOrDefault(x => x.Segment.NormalizedNewStatus == "TK" )?.Segment;

				// Carrier "LH", flight "123", departing 5 Nov 2025 gives "LH0123 05NOV25";
				// invariant culture keeps the month abbreviation in English.
				string outStr = (outSeg?.MarketingCarrierCode + outSeg?.FlightNumber.PadLeft(4, '0') + 
					" " + outSeg?.DepartureDateTime.ToString("ddMMMyy", CultureInfo.InvariantCulture))?.ToUpperInvariant();
				// Without this check, a missing segment would still produce a non-null string
				// containing just the space.
				return Task.FromResult<object>(outSeg == null ? null : outStr);
			}
			return Task.FromResult<object>(null);
		}

	}

}
