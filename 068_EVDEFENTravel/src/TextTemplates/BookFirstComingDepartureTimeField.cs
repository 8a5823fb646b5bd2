/*
 * Produces the template value for the time of the earliest upcoming departure, chosen as for the
 * date variable. Ticket coupons are used when the second data item is a ticket, otherwise the
 * flight segments of a booking found in the data, keeping the one departing soonest after now in
 * UTC.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookFirstComingDepartureTimeField : SpotVariable
    {
        public BookFirstComingDepartureTimeField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "BookFirstComingDepartureTime", "First coming departure time", true, "2.4")
        {
            
        }

        public override VariableScope Scope => base.Scope | VariableScope.GLOBAL;

        /// <summary>
        /// A null result means no future departure was found. The value returned is the candidate's
        /// DepartureDateTime, not the UTC value used for ordering.
        /// </summary>
        public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            DateTime? dd = null;

            if (data != null && data.Length > 1 && data[1] is GdsTicket tkt)
            {
                dd = tkt.Coupons?.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context)).FirstOrDefault()?.DepartureDateTime;
            }
            else if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
            {
                var allSegs = book.GetAllFlightSegments(context);

                dd = allSegs?.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow).
                    OrderBy(x => x.GetDepartureDateTimeUtc(context)).FirstOrDefault()?.DepartureDateTime;
            }

            // A custom format string replaces the short time form, so HH:mm renders a 14:05
            // departure as 14:05 using the UI culture's date-time conventions.
            if (!string.IsNullOrWhiteSpace(_parametersRawStr))
                return Task.FromResult<object>(dd?.ToString(_parametersRawStr,
                    System.Globalization.CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId)
                        .DateTimeFormat));
            else
                return Task.FromResult<object>(dd?.ToCCShortTimeString());
        }
    }
}
