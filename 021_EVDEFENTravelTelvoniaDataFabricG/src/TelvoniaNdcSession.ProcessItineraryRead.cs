/*
 * Turns one NDC OrderViewRS reply into the state of a GdsBooking. The public method stamps the
 * answer time, rejects null or error replies, and then hands the reply to an OrderViewRS_Processor
 * that holds the session, context, booking, reply and token for one fill. FillBookingAsync runs
 * its steps in a fixed order: order identity checks first, then passengers, then segments, then
 * ticket documents. Segments need the passengers already read, because their passenger count comes
 * from them. Failures come back either as a FillDataResult or as an ApplicationException from the
 * readers, which the public method turns into an error result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// Fills the booking from one OrderViewRS: the order identity (order id, owner, PNR), the
    /// passengers, the flight segments and then the ticket documents and EMDs. An error reply,
    /// a reply without an order or an order of another PNR gives an error result. readArgs and
    /// requestStartUtc are the times the request that produced the reply was started; the
    /// booking's answer time is the earliest one given, or now.
    /// </summary>
    public async Task<FillDataResult> NdcProcessItineraryReadAsync(DataContext context, OrderViewRS response, GdsBooking book,
        CancellationToken ct, DateTime? readArgs = null, DateTime? requestStartUtc = null)
    {
        // A null booking throws, while a null reply only gives an error result. The answer time is
        // set before any check, so a failed read still stamps it.
        if (book == null) throw new ArgumentNullException(nameof(book));
        // requestStartUtc wins whenever it is set, whatever readArgs holds; for example, null and
        // 10:00 gives 10:00, and two nulls give the current UTC time.
        book.WSAnswerDateUtc = requestStartUtc ?? readArgs ?? DateTime.UtcNow;
        Log.ForContext<TelvoniaNdcSession>().Debug("NdcProcessItineraryReadAsync called at {DateTime}", book.WSAnswerDateUtc);

        if (response == null)
            return new FillDataResult(FillDataResultStatusEnum.Error, "NDC returned no OrderViewRS data due to error");

        // Collects the texts of all Error entries across every Errors group, skipping null groups,
        // null entries and blank texts, so a reply whose errors all have blank text goes on to
        // processing.
        var errorTexts = response.Errors?.Where(e => e?.Error != null).SelectMany(e => e.Error)
            .Select(e => e?.Value).Where(t => !string.IsNullOrWhiteSpace(t)).ToArray();
        // errorTexts is null when response.Errors is null; the pattern treats null and empty
        // alike.
        if (errorTexts is { Length: > 0 })
            return new FillDataResult(true, "OrderViewRS returned error(s): " + string.Join("; ", errorTexts));

        try
        {
            var processor = new OrderViewRS_Processor(this, context, book, response, ct);
            // A non-null result means a check failed, and the booking may already be partly
            // changed by then, for example NdcOrderId set before the PassengerList check fails.
            var result = await processor.FillBookingAsync().ConfigureAwait(false);
            if (result != null)
                return result;

            // The changed-parts flag is reset after a full read, since the booking now matches
            // the response.
            BookingChangedParts = GdsBookingPartEnum.None;
            return new FillDataResult(book);
        }
        catch (ApplicationException ex)
        {
            // Reached when ReadPassengers or ReadFlightSegments throws for a missing Individual,
            // date, time or marketing carrier; other exception types are not caught here.
            return new FillDataResult(true, "Error parsing OrderViewRS - " + ex.Message);
        }
    }

    protected partial class OrderViewRS_Processor
    {
        /// <summary>
        /// Stores the inputs for the fill steps; _rsResponse is the single Response item in Items,
        /// or null when there is none.
        /// </summary>
        public OrderViewRS_Processor(TelvoniaNdcSession session, DataContext context, GdsBooking book, OrderViewRS orderViewRS, CancellationToken ct)
        {
            _session = session;
            _context = context;
            _book = book;
            _orderViewRS = orderViewRS;
            _ct = ct;
            // SingleOrDefault throws InvalidOperationException when Items holds more than one
            // Response.
            _rsResponse = orderViewRS.Items?.OfType<OrderViewRSResponse>().SingleOrDefault();
        }

        /// <summary>
        /// Returns null when the booking was filled, otherwise the error result.
        /// </summary>
        public async Task<FillDataResult> FillBookingAsync()
        {
            // Exactly one Order is required, and _rsOrder is set only after these checks, so the
            // later steps read it without null checks.
            if (_rsResponse == null)
                return new FillDataResult(true, "No Response element found in OrderViewRS");
            if (_rsResponse.Order is not { Length: > 0 })
                return new FillDataResult(true, "No Order element found in OrderViewRS");
            if (_rsResponse.Order.Length > 1)
                return new FillDataResult(true, "More than one Order element found in OrderViewRS");
            _rsOrder = _rsResponse.Order[0];

            var orderId = _rsOrder.OrderID;
            if (string.IsNullOrWhiteSpace(orderId))
                return new FillDataResult(true, "No OrderID found in OrderViewRS");
            // A booking that is already bound to an order must get the same order back.
            if (!string.IsNullOrWhiteSpace(_book.NdcOrderId) && _book.NdcOrderId != orderId)
                return new FillDataResult(true, $"OrderID {orderId} in OrderViewRS doesn't match NdcOrderId {_book.NdcOrderId} of GdsBooking object");
            _book.NdcOrderId = orderId;
            _book.NdcOrderOwner = _rsOrder.Owner;
            // Keeps the owner's first two characters, so "XY123" gives "XY"; a shorter or null
            // owner is kept as it is.
            _rsOrderOwnerTwoLetters = _rsOrder.Owner?.Length >= 2 ? _rsOrder.Owner.Substring(0, 2) : _rsOrder.Owner;

            // The record locator is the order's first booking reference (the airline's own
            // locator); the order id stands in when the reply carries none.
            var carrierPnr = _rsOrder.BookingReferences?.FirstOrDefault(r => !string.IsNullOrWhiteSpace(r.ID))?.ID;
            var pnr = carrierPnr ?? orderId;
            // A stored PNR may carry extra parts after '|', and only the part before the first '|'
            // is compared, so a stored "ABC123|X" matches "ABC123" from the reply.
            if (string.IsNullOrEmpty(_book.PNR)) _book.PNR = pnr;
            else if (_book.PNR != pnr && _book.PNR.Split('|')[0] != pnr)
                return new FillDataResult(true, "PNR in OrderViewRS doesn't match PNR of GdsBooking object");
            // CarrierPNR changes only when the reply has a booking reference, so the order-id
            // fallback never lands there.
            if (carrierPnr != null)
                _book.CarrierPNR = carrierPnr;

            // A MinValue book date marks a booking not yet set up; its initial data uses the
            // answer time and the session's current PCC for both PCC arguments.
            if (_book.BookDateUtc == DateTime.MinValue)
                _book.SetBookInitialData(_context, _book.WSAnswerDateUtc, _session.CurrentPCC, _session.CurrentPCC, bookDate: null);
            // Read after the initial data is set, so a new booking is covered as well.
            _pccPlace = _book.GetHomePlace(_context);

            // Currency metadata comes from the Metadata.Other entries whose Item is
            // ICurrencyMetadatas; without any, MoneyValueExNdc gets an empty list.
            var currencyMetadatas = _rsResponse.Metadata?.Other?
                .Select(o => o?.Item).OfType<ICurrencyMetadatas>()
                .Where(m => m.CurrencyMetadata != null).SelectMany(m => m.CurrencyMetadata);
            _moneyValueExNdc = new MoneyValueExNdc(currencyMetadatas ?? Array.Empty<ICurrencyMetadataType>());
            // Order items and service definitions are kept for the ticket document step; the
            // service definitions come from the reply's top-level DataLists, while passengers and
            // segments below use the Response's DataLists.
            _iaOrderItems = _rsOrder.OrderItems;
            _iaServiceDefinitions = _orderViewRS.DataLists?.ServiceDefinitionList;

            var dataLists = _rsResponse.DataLists;
            if (dataLists?.PassengerList is not { Length: > 0 })
                return new FillDataResult(true, "No PassengerList in OrderViewRS");

            _gdsPassengersFromRS = ReadPassengers(dataLists.PassengerList);
            _book.SetPassengers(_gdsPassengersFromRS, Array.Empty<EmailInfo>());

            // Infants are left out of the count: two adults and one infant give three passengers
            // but a PaxCount of 2.
            _gdsFlightSegments = ReadFlightSegments(dataLists.FlightSegmentList, _gdsPassengersFromRS.Count(p => !p.IsInfant));
            var bookSegments = _book.GetSegments(_context) ?? new List<GdsSegment>();
            // Stored segments the order no longer holds are kept, marked as missed.
            var missedSegments = bookSegments.Where(bs => _gdsFlightSegments.All(os => os.Tattoo != bs.Tattoo)).ToList();
            missedSegments.ForEach(bs => bs.IsMissed = true);
            // The reply's segments come first in reply order, followed by the missed ones.
            _book.SetSegments(_gdsFlightSegments.Cast<GdsSegment>().Concat(missedSegments));
            // Only reply segments count here; with no reply segments both codes become null, even
            // when missed segments remain.
            _book.DepartureCode = _gdsFlightSegments.FirstOrDefault()?.DepartureCode;
            _book.DestinationCode = _gdsFlightSegments.LastOrDefault()?.ArrivalCode;

            // Runs last, when passengers and segments are already on the booking.
            await ProcessTicketDocInfosAsync().ConfigureAwait(false);
            return null;
        }

        /// <summary>
        /// Builds passengers in two passes: the first maps each Individual, and the second links
        /// infants, which needs all passengers built first.
        /// </summary>
        private GdsPassenger[] ReadPassengers(IEnumerable<IPassengerType> rsPassengers)
        {
            var paxes = new List<GdsPassenger>();
            foreach (var rsPax in rsPassengers)
            {
                var individual = rsPax.Individual;
                if (individual == null)
                    throw new ApplicationException($"No Individual element for passenger {rsPax.PassengerID} in OrderViewRS");
                // Several given or middle names are joined with single spaces.
                var firstName = individual.GivenName != null ? string.Join(" ", individual.GivenName) : null;
                var middleName = individual.MiddleName != null ? string.Join(" ", individual.MiddleName) : null;
                // A missing birthdate gives default(DateTime); the kind is left unspecified
                // because it is a calendar date.
                var dateOfBirth = individual.BirthdateSpecified ? DateTime.SpecifyKind(individual.Birthdate, DateTimeKind.Unspecified) : default;
                var pax = new GdsPassenger(_book.Id, rsPax.PassengerID)
                {
                    FirstName = firstName,
                    LastName = string.IsNullOrWhiteSpace(individual.Surname) ? "Passenger" : individual.Surname,
                    MiddleName = middleName,
                    NamePrefix = individual.NameTitle,
                    NameSuffix = individual.SurnameSuffix,
                    DateOfBirth = dateOfBirth,
                    OriginalPaxType = rsPax.PTC
                };
                // Gives "LAST/FIRST", or a trailing "/" when there is no given name.
                pax.PrintName = pax.LastName + "/" + pax.FirstName;
                // FamilyName takes the raw surname, which may be blank, while LastName above falls
                // back to "Passenger".
                pax.PersonInfo = new GdsPersonInfo
                {
                    Birthday = dateOfBirth,
                    Sex = !individual.GenderSpecified ? SexEnum.Undefined : individual.Gender switch
                    {
                        GenderCodeType.Male => SexEnum.Male,
                        GenderCodeType.Female => SexEnum.Female,
                        _ => SexEnum.Unknown
                    },
                    FirstName = firstName,
                    FamilyName = individual.Surname,
                    MiddleName = middleName
                };
                paxes.Add(pax);
            }

            // An infant is tied to the passenger whose InfantRef names it.
            foreach (var rsPax in rsPassengers.Where(p => !string.IsNullOrWhiteSpace(p.InfantRef)))
            {
                // Finds the passenger whose PaxIndex equals the InfantRef and gives it the
                // referring passenger's PassengerID as ParentIndex; an InfantRef with no match is
                // skipped.
                var infant = paxes.FirstOrDefault(p => p.PaxIndex == rsPax.InfantRef);
                if (infant != null)
                    infant.ParentIndex = rsPax.PassengerID;
            }
            return paxes.ToArray();
        }

        /// <summary>
        /// Returns an empty array for a null list. Segments are numbered from 1 in reply order, and
        /// a missing date, time or marketing carrier throws ApplicationException.
        /// </summary>
        private GdsFlightSegment[] ReadFlightSegments(IEnumerable<IListOfFlightSegmentType> rsSegments, int paxCount)
        {
            var segments = new List<GdsFlightSegment>();
            if (rsSegments == null)
                return segments.ToArray();
            foreach (var rsSeg in rsSegments)
            {
                var seg = new GdsFlightSegment(_book.Id, rsSeg.SegmentKey, segments.Count + 1);
                seg.DepartureCode = rsSeg.Departure?.AirportCode?.Value;
                seg.DepartureDateTime = ToDateTime(rsSeg.Departure?.Date, rsSeg.Departure?.Time)
                    ?? throw new ApplicationException($"No Departure Date or Time for segment {rsSeg.SegmentKey} in OrderViewRS");
                seg.DepartureTerminal = rsSeg.Departure?.Terminal?.Name;
                seg.ArrivalCode = rsSeg.Arrival?.AirportCode?.Value;
                seg.ArrivalDateTime = ToDateTime(rsSeg.Arrival?.Date, rsSeg.Arrival?.Time)
                    ?? throw new ApplicationException($"No Arrival Date or Time for segment {rsSeg.SegmentKey} in OrderViewRS");
                seg.ArrivalTerminal = rsSeg.Arrival?.Terminal?.Name;
                var carrier = rsSeg.MarketingCarrier
                    ?? throw new ApplicationException($"No MarketingCarrier for segment {rsSeg.SegmentKey} in OrderViewRS");
                seg.MarketingCarrierCode = carrier.AirlineID?.Value;
                seg.FlightNumber = carrier.FlightNumber?.Value;
                seg.DisclosureBanner = carrier.Name;
                var operatingCode = rsSeg.OperatingCarrier?.AirlineID?.Value;
                // The operating carrier is set only when given, as a one-element array.
                if (!string.IsNullOrWhiteSpace(operatingCode))
                    seg.OperatedByCarrierCodes = new[] { operatingCode };
                seg.AirEquipType = rsSeg.Equipment?.AircraftCode?.Value;
                seg.ReservationClassCode = rsSeg.ClassOfService?.Code?.Value;
                // Every segment gets the same passenger count.
                seg.PaxCount = paxCount;
                segments.Add(seg);
            }
            return segments.ToArray();
        }

        /// <summary>
        /// The date with the "HH:mm" time of day; null when the time is missing or unreadable.
        /// </summary>
        private static DateTime? ToDateTime(DateTime? date, string time)
        {
            // A missing date or blank time gives null, which makes the caller throw.
            if (date == null || string.IsNullOrWhiteSpace(time))
                return null;
            // Accepts "14:30", "14:30:15" and "1430"; the hours must be 0 to 23, so "25:00" fails
            // and gives null.
            if (!TimeSpan.TryParseExact(time.Trim(), new[] { @"hh\:mm", @"hh\:mm\:ss", "hhmm" }, CultureInfo.InvariantCulture, out var tod))
                return null;
            // Any time of day in the date is dropped before the parsed time is added, so "14:30"
            // always lands at 14:30 on that day.
            return DateTime.SpecifyKind(date.Value.Date + tod, DateTimeKind.Unspecified);
        }
    }
}
