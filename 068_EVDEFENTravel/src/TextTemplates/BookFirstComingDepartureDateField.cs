/*
 * Produces the template value for the earliest upcoming departure date of a booking or ticket.
 * When the second data item is a ticket, its coupons are searched; otherwise a booking found in
 * the data supplies its flight segments. The candidate departing soonest after the current UTC
 * time wins. Its date is rendered either with a caller-supplied format string under the current UI
 * culture or in the short date form.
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
    public class BookFirstComingDepartureDateField : SpotVariable
    {
        public BookFirstComingDepartureDateField()
            : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" }, "BookFirstComingDepartureDate", "First coming departure date\nYou can use the (format) modifier to display the date formatted according to the given format string.\n\nFor example, if the nearest departure date for PNR is November 5, 2025 - \n\n[BookFirstComingDepartureDate(dd.MM.yyyy)] will return 05.11.2025\n[BookFirstComingDepartureDate(MM/dd/yyyy)] will return 11/05/2025\n\nFormatting options:\n\nd -  day of the month without leading zeros (1-31)\ndd - day of the month, 2 digits with leading zeros (01-31)\nM - month, without leading zeros (1-12)\nMM - month, 2 digits with leading zeros (01-12)\nMMM - month, 3-letters representation (Jan-Dec)\nMMMM - month, full textual representation (January-December)\nyy - year, two digit representation (00-99)\nyyyy - year, full numeric representation (2025)", true, "2.2")
        {
            
        }

        public override VariableScope Scope => base.Scope | VariableScope.GLOBAL;

        /// <summary>
        /// Ordering and the future test use UTC departure times, but the returned value is the
        /// candidate's DepartureDateTime. Once the ticket branch is taken, the booking is never
        /// consulted, even if the ticket has no coupons. With no future departure the result is
        /// null.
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
                var magSegments = book.GetAllFlightSegments(context);

                dd = magSegments?.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow).
                    OrderBy(x => x.GetDepartureDateTimeUtc(context)).FirstOrDefault()?.DepartureDateTime;
            }

            // A non-blank _parametersRawStr is applied as a .NET format string: MM/dd turns a
            // departure on 5 November into 11/05, with separators and month names taken from the
            // UI culture.
            if (!string.IsNullOrWhiteSpace(_parametersRawStr))
                return Task.FromResult<object>(dd?.ToString(_parametersRawStr,
                    System.Globalization.CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId)
                        .DateTimeFormat));
            else
                return Task.FromResult<object>(dd?.ToCCShortDateString());
        }
    }
}
