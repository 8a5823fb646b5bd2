/*
 * Builds infant SSR entries, issues EMDs for optional services, and reads flight segments and
 * ticket numbers from TravelItineraryReadRS replies, as part of the session class. EMD issuing
 * groups pending services by PCC and switches the session into each PCC in turn. Within a PCC it
 * issues by ticket prefix and RFIC code, then re-reads the PNR to match new EMD numbers back to
 * services by sequence number. A final itinerary read is then processed into the booking and
 * saved. The parsing methods only read the reply they are given and do not query the GDS.
 */
using NodaTime;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using VCard;
using webservices.sabre;
using WebLogBase;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
    {
        /// <summary>
        /// Returns the upper-cased infant entry, or null with error set when no parent or date of
        /// birth is known. Example: infant Smith / Anna Marie, born 5 Mar 2023, ParentIndex "1.1",
        /// segments 2 and 1 gives "3INFT1,2/SMITH/ANNAMARIE/05MAR23-1.1". With no segments the
        /// segment list is omitted, as in "3INFT/SMITH/ANNAMARIE/05MAR23-1.1". When a parent is
        /// found for an infant that had none, it is written into the passenger object itself.
        /// </summary>
        public static string BuildCrypticAddInfantSsr(DataContext context, GdsBooking book, GdsPassenger infant, GdsFlightSegment[] forSegments, out string error)
        {
            // no parent (adult) for this infant index
            // try to find adult without infant
            
            if (string.IsNullOrWhiteSpace(infant.ParentIndex))
            {
                // An adult counts as free when no infant of the booking points to its PaxIndex.
                // The infant being built has a blank ParentIndex here, so it never blocks an
                // adult. The first free adult in passenger order is taken.
                var infants = book.GetPassengers(context).Where(x => x.IsInfant).ToArray();
                var freeAdult = book.GetPassengers(context).FirstOrDefault(x => x.IsAdult && infants.All(i => i.ParentIndex != x.PaxIndex));
                if (freeAdult != null)
                {
                    Log.ForContext<SabreSession>().Debug("Assign ParentIndex {ParentIndex} for {Infant}", freeAdult.PaxIndex, infant.ToString());
                    infant.ParentIndex = freeAdult.PaxIndex;
                }
            }
            // Checked again because the search above may have found no free adult.
            if (string.IsNullOrWhiteSpace(infant.ParentIndex))
            {
                Log.ForContext<SabreSession>().Fatal("No ParentIndex for {Infant}", infant.ToString());
                error = $"No ParentIndex for {infant}";
                return null;
            }
            if (infant.DateOfBirth == null)
            {
                Log.ForContext<SabreSession>().Fatal("No DateOfBirth for {Infant}", infant.ToString());
                error = $"No DateOfBirth for {infant}";
                return null;
            }
            error = null;
            // Segment numbers are sorted ascending and comma-joined. Spaces are removed from both
            // names. The invariant culture keeps the month abbreviation in English before
            // upper-casing.
            return (forSegments == null || forSegments.Length == 0
                    ? FormattableString.Invariant($"3INFT/{infant.LastName.RemoveCharacters(' ')}/{infant.FirstName.RemoveCharacters(' ')}/{infant.DateOfBirth:ddMMMyy}-{infant.ParentIndex}")
                    : FormattableString.Invariant($"3INFT{string.Join(",", forSegments.OrderBy(x => x.SegmentNumber).Select(x => x.SegmentNumber.ToString()))}/{infant.LastName.RemoveCharacters(' ')}/{infant.FirstName.RemoveCharacters(' ')}/{infant.DateOfBirth:ddMMMyy}-{infant.ParentIndex}"))
                .ToUpperInvariant();
        }

        /// <summary>
        /// Returns true only when every service passed in ends up with EMD numbers. Services
        /// skipped by the filters below, or marked with IssueError, make the result false. The PCC
        /// scope lives for the whole method and is disposed on exit.
        /// </summary>
        protected override async Task<bool> OnEmdIssueAsync(DataContext context, GdsBooking book, GdsOptionalService[] services,
            bool useTicketPcc, CardBase card, string plainFop, CancellationToken ct)
        {
            await using var pccScope = new GdsPccScope(context, this).ConfigureAwait(false);
            // Seeded with the EMDs already on the booking and extended as new ones are assigned.
            // This keeps an EMD from being matched to a second service across PNR re-reads.
            var knownEmdNumbers = (await book.GetEmdsAsync(context, ct).ConfigureAwait(false)).Select(x => x.EmdNumber).ToList();
            var issueFunction = new AirTicketFunction(this);
            var pccGroups = new Dictionary<string, List<GdsOptionalService>>();
            // split services by PCC from ticket info
            var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            // Only services with no issue date, no EMD numbers and a sequence number are grouped,
            // since the sequence number is parsed and matched later.
            foreach (var svc in services.Where(x => !x.EmdIssued.HasValue && string.IsNullOrEmpty(x.EmdNumbersString) && !string.IsNullOrWhiteSpace(x.SequenceNumber)))
            {
                string pcc = null;
                // The PCC is chosen in order: the matching ticket's PCC (only when useTicketPcc is
                // set), then the service's own PCC, then the session's current PCC.
                if (useTicketPcc)
                {
                    if (!string.IsNullOrWhiteSpace(svc.TicketNumber))
                    {
                        var tkt = tickets.FirstOrDefault(x => x.TicketNo == svc.TicketNumber);
                        pcc = tkt?.PCC;
                    }
                }
                if (string.IsNullOrWhiteSpace(pcc))
                    pcc = svc.Pcc;     // From fees PCC
                if (string.IsNullOrWhiteSpace(pcc))
                    pcc = CurrentPCC;  // From current session PCC
                // Each PCC key holds the services that will be issued after switching into it.
                if (pccGroups.TryGetValue(pcc, out var list))
                    list.Add(svc);
                else
                    pccGroups.Add(pcc, new List<GdsOptionalService>(1) { svc });
            }
            TravelItineraryReadRS reply = null;
            foreach (var (opPcc, pccServices) in pccGroups)
            {
                // If the switch fails, every service in that group gets an IssueError and the
                // group is skipped. Reply is cleared so that the final read fetches the PNR again.
                if (!await SwitchPccAsync(context, opPcc, ct).ConfigureAwait(false))
                {
                    _logger.Error("Cannot switch to PCC {OpPcc} for EMD issuing", opPcc);
                    foreach (var service in pccServices)
                    {
                        service.IssueError = "Cannot switch to PCC " + opPcc + " for EMD issuing.";
                    }
                    reply = null;
                    continue;
                }
                // The office settings of this PCC drive printer setup. The printer scope is
                // disposed at the end of each PCC iteration.
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, opPcc, false, ct).ConfigureAwait(false);
                // Установить принтер этикеток
                await using var printers = await SetPrintersAsync(context, office.TicketPrinterCountryCode, null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
                // The carrier key is the first three characters of the ticket number. Services
                // with no ticket number, or one of three characters or fewer, are not issued here.
                var carriers = pccServices.Where(x => x.TicketNumber?.Length > 3).Select(x => x.TicketNumber.Substring(0, 3)).Distinct().ToArray();
                foreach (var carrier in carriers)
                {
                    var toIssue = pccServices.Where(x => x.TicketNumber?.StartsWith(carrier) == true && !x.EmdIssued.HasValue && string.IsNullOrEmpty(x.EmdNumbersString)).ToArray();
                    var allRfics = toIssue.Select(x => x.RficCode).Distinct().ToArray();
                    foreach (var rficCode in allRfics)
                    {
                        var optionalServices = toIssue.Where(x => x.RficCode == rficCode).ToArray();
                        // When none in the RFIC group is confirmed, all of them are marked with an
                        // error and skipped. If some are confirmed, the filter below keeps only
                        // those.
                        if (optionalServices.All(x => x.Status != GdsOptionalServiceStatusEnum.Confirmed))
                        {
                            _logger.Error("Cannot issue EMD for services with non-confirmed status.\n{Services}", string.Join("\r\n", optionalServices.Select(x => x.ToString())));
                            foreach (var service in optionalServices)
                            {
                                service.IssueError = "No issuance required. Status: " + service.StatusCode + " State: " + service.Status.ToHuman();
                            }
                            continue;
                        }
                        // Cleared before each issue attempt so that a failed attempt leaves no
                        // stale reply for the final processing step.
                        reply = null;
                        optionalServices = optionalServices.Where(x => string.IsNullOrEmpty(x.IssueError) && x.Status == GdsOptionalServiceStatusEnum.Confirmed).ToArray();
                        if (optionalServices.Length == 0)
                            continue;
                        // One issue command per PCC, carrier and RFIC group. A sequence number
                        // that is not numeric makes int.Parse throw.
                        if (!await issueFunction.IssueEmdsAsync(context, optionalServices.Select(x => int.Parse(x.SequenceNumber)).ToArray(), ct).ConfigureAwait(false))
                        {
                            foreach (var service in optionalServices)
                            {
                                // The error of the last failed command is copied to every service
                                // in the group.
                                service.IssueError = base.LastCommandError;
                            }
                            continue;
                        }
                        // The PNR is re-read because the new EMD numbers appear only on the
                        // ancillary items of a fresh itinerary.
                        reply = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
                        if (reply?.TravelItinerary?.ItineraryInfo?.ReservationItems == null)
                            continue;       // No services retrieved with this issue
                        foreach (var item in reply.TravelItinerary.ItineraryInfo.ReservationItems)
                        {
                            if (item.Ancillaries?.AncillaryService == null)
                                continue;
                            var svc = item.Ancillaries.AncillaryService;
                            var emdNumber = svc.EMDNumber;
                            if (string.IsNullOrWhiteSpace(emdNumber))
                                continue;
                            if (knownEmdNumbers.Any(x => x == emdNumber))
                                continue;   // Already handled this emd
                            // Matching compares the service's sequence-number string with the
                            // reply's sequence number turned into a string. Ancillaries from other
                            // groups find no service and are ignored.
                            var service = optionalServices.FirstOrDefault(x => x.SequenceNumber == svc.SequenceNumber.ToString());
                            if (service == null)
                                continue;
                            // Union prevents a duplicate number. Each matched service is saved
                            // right away and its EMD is recorded as known.
                            service.EmdNumbers = service.EmdNumbers == null ? new[] { emdNumber } : service.EmdNumbers.Union(new[] { emdNumber }).ToArray();
                            service.EmdIssued = DateTime.UtcNow;
                            await service.SaveAsync(context, true, ct).ConfigureAwait(false);
                            knownEmdNumbers.Add(emdNumber);
                        }
                    }
                }
            }
            // Reuses the read from the last successful issue; otherwise the PNR is read now.
            reply ??= await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
            // Marks optional services as changed so the itinerary processing below refreshes them.
            BookingChangedParts |= GdsBookingPartEnum.OptionalServices;
            var fillDataResult = await ProcessItineraryReadAsync(context, reply, book, ct, BookingChangedParts).ConfigureAwait(false);
            if (fillDataResult.FilledObject != null)
            {
                await fillDataResult.FilledObject.SaveAsync(context, true, ct).ConfigureAwait(false);
                await book.GetOptionalServicesAndUpdateEmdAsync(context, ct).ConfigureAwait(false);
            }
            // Checks the original list, so a service that was filtered out at the start still
            // fails the result if it has no EMD numbers.
            foreach (var service in services)
            {
                // not issued - cannot issue :-(
                if (string.IsNullOrWhiteSpace(service.EmdNumbersString))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Displays the EMD by its number and lets the display processor fill the given emd object
        /// from that answer.
        /// </summary>
        public async Task<FillDataResult> FillEmdAsync(DataContext context, GdsEmd emd, CancellationToken ct)
        {
            var func = new EMD_DisplayFunction(this);
            var answer = await func.GetEmdAsync(context, emd.EmdNumber, ct).ConfigureAwait(false);
            return await EMD_DisplayProcessor.FillEmdAsync(context, emd, this, answer, ct).ConfigureAwait(false);
        }


        /// <summary>
        /// Switches PCC only when one is given, and fails if the switch fails. Success means only
        /// that the PNR read returned a non-null reply.
        /// </summary>
        protected override async Task<bool> OnLoadPnrIntoAaaAsync(DataContext context, string pnr, string pcc, CancellationToken ct)
        {
            if (!string.IsNullOrWhiteSpace(pcc))
            {
                if (!await OnSwitchPccAsync(context, pcc, ct).ConfigureAwait(false))
                    return false;
            }
            var reply = await GetBookByPnrAsync(context, pnr, ct).ConfigureAwait(false);
            return reply != null;
        }

        /// <summary>
        /// Returns null for an empty response; otherwise one string per '\n', so any '\r' stays at
        /// the end of the lines.
        /// </summary>
        protected override async Task<string[]> OnCustomCommandAsync(DataContext context, string command, GdsFunctionTypeEnum functionType, CancellationToken ct)
        {
            var func = new CustomCrypticCommandFunction(functionType, command, this);
            var answer = await func.CustomCommandAsync(context, ct).ConfigureAwait(false);
            if (string.IsNullOrEmpty(answer?.Response))
                return null;
            return answer.Response.Split('\n');
        }

        /// <summary>
        /// For example, PNR "ABCDEF" gives the cryptic command "*ABCDEF".
        /// </summary>
        protected override string GetPnrLoadCrypticCommand(string pnr)
        {
            return "*" + pnr;
        }

        /// <summary>
        /// Every brand identity type is accepted.
        /// </summary>
        protected override bool CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType)
        {
            return true;
        }

        protected override async Task<GdsFareBasisBrand[]> OnGetFareBasisBrandsAsync(DataContext context, string carrierCode,
            string fromLocation, string toLocation, DateTime? ticketDate, DateTime departureDate, bool reverseLocations, string fareBaseCode, string bookingClass,
            BrandIdentityTypeEnum brandIdentityType, GdsFareRuleModifiers modifiers, CancellationToken ct)
        {
            // GdsSession send request in PPT depending on "reverse" flag
            // for the route "from_SVO" "to_HRK" it will request fares for "SVO -> HRK"
            // for the route "from_SVO" "reversed_to_HRK" it will request fares for "HRK -> SVO"
            // Sabre search always forward. Need to reverse destination and origin
            var origin = reverseLocations ? toLocation : fromLocation;
            var destination = reverseLocations ? fromLocation : toLocation;

            // Both ends are resolved as cities ('C') to find their country codes, which brand
            // processing needs. The result is null when there is no fare reply or either country
            // code is missing.
            var func = new AirFareByCityPairsFunction(this);
            var fareRs = await func.FindFaresAsync(context, departureDate, origin, destination, ticketDate, carrierCode, fareBaseCode, ct).ConfigureAwait(false);
            if (fareRs != null)
            {
                var orig = await Place.FindOrCreatePlaceByIataCodeAsync(origin, 'C', context, ct).ConfigureAwait(false);
                var originCountry = orig?.CountryCode;
                if (string.IsNullOrWhiteSpace(originCountry))
                {
                    Log.ForContext<SabreSession>().Error("Cannot get country code for '{Code}'", origin);
                    return null;
                }
                var dest = await Place.FindOrCreatePlaceByIataCodeAsync(destination, 'C', context, ct).ConfigureAwait(false);
                var destinationCountry = dest?.CountryCode;
                if (string.IsNullOrWhiteSpace(destinationCountry))
                {
                    Log.ForContext<SabreSession>().Error("Cannot get country code for '{Code}'", destination);
                    return null;
                }
                return await ProcessFareResponseForBrandsAsync(context, fareRs, originCountry, destinationCountry, brandIdentityType, ct).ConfigureAwait(false);
            }
            return null;
        }


        /// <summary>
        /// A response of any other type is read as null and gives an empty array.
        /// </summary>
        public override FlightSegmentDescriptor[] ParseFlightSegmentDescriptors(DataContext context, string pnr, DateTime bookDate, object response)
        {
            return GetFlightSegmentDescriptors(bookDate, response as TravelItineraryReadRS);
        }

        /// <summary>
        /// Builds one descriptor per reservation item that holds flight legs. The first non-ARUNK
        /// leg supplies origin, carrier, flight number, departure and segment number. Later legs
        /// only overwrite ArrivalCode, so a multi-leg item runs from the first origin to the last
        /// destination. Items without flight legs, or with only ARUNK legs, add nothing.
        /// </summary>
        internal static FlightSegmentDescriptor[] GetFlightSegmentDescriptors(DateTime bookDate, TravelItineraryReadRS answer)
        {
            var info = answer?.TravelItinerary?.ItineraryInfo;
            var segs = new List<FlightSegmentDescriptor>();
            if (info?.ReservationItems != null)
            {
                foreach (var resItem in info.ReservationItems)
                {
                    if (resItem.FlightSegment == null)
                        continue;       // No flight segment - hotel or something else

                    FlightSegmentDescriptor descriptor = null;
                    foreach (var seg in resItem.FlightSegment)
                    {
                        // Skip arunks
                        if (seg.DestinationLocation.LocationCode == "ARUNK" || seg.OriginLocation.LocationCode == "ARUNK")
                            continue;

                        if (descriptor == null)
                        {
                            var originCode = seg.OriginLocation.LocationCode;
                            var destinationCode = seg.DestinationLocation.LocationCode;
                            // Date strings are resolved to the first matching date after bookDate.
                            var departure = SabreDatesHelper.ToDateTimeAfterReference(seg.DepartureDateTime, bookDate);
                            if (!string.IsNullOrWhiteSpace(seg.UpdatedDepartureTime))
                            {
                                // Updated departure time is time change (for the same date)
                                var updatedDepTime = SabreDatesHelper.ToDateTimeAfterReference(seg.UpdatedDepartureTime, bookDate);
                                // Covers a change past midnight. Example: departure 23:40 on the
                                // 10th and an updated time of 00:00 that also resolves to the 10th
                                // moves to the 11th at 00:00.
                                if (updatedDepTime.TimeOfDay.Hours == 0 && updatedDepTime.TimeOfDay.Minutes == 0 &&
                                    departure.Date == updatedDepTime.Date && departure.TimeOfDay.Hours == 23)
                                {
                                    updatedDepTime = updatedDepTime.AddDays(1);
                                }
                                departure = updatedDepTime;
                            }
                            var carrier = seg.MarketingAirline?.Code;
                            // The marketing flight number is preferred. A two-letter booking class
                            // adds its first letter, so flight "123" with class "YB" becomes
                            // "123Y".
                            var flightNumber = !string.IsNullOrWhiteSpace(seg.MarketingAirline?.FlightNumber) ? seg.MarketingAirline.FlightNumber : seg.FlightNumber;
                            var bookingClass = seg.ResBookDesigCode;
                            if (bookingClass?.Length == 2)
                                flightNumber += bookingClass.Substring(0, 1);
                            // Stays -1 only when no group is present; an unparsable group sets it
                            // to 0 through TryParse.
                            var marriageGroup = -1;
                            if (seg.MarriageGrp?.Group != null)
                                int.TryParse(seg.MarriageGrp.Group, out marriageGroup);
                            // A segment number that is not numeric makes int.Parse throw.
                            var segmentNumber = int.Parse(seg.SegmentNumber);
                            // The -1 and CabinClassEnum.Unknown arguments are passed as fixed
                            // values for every descriptor.
                            descriptor = new FlightSegmentDescriptor(originCode, destinationCode, carrier, flightNumber, departure, -1, marriageGroup, 
                                CabinClassEnum.Unknown, segmentNumber, null, false);
                        }
                        else
                        {
                            // This is arrival for last segment
                            descriptor.ArrivalCode = seg.DestinationLocation.LocationCode;
                        }
                    }

                    if (descriptor != null)
                        segs.Add(descriptor);
                }
            }
            return segs.ToArray();
        }

        /// <summary>
        /// Returns every distinct ticket number, voided ones included. History is passed to the
        /// parser only when it belongs to this pnr.
        /// </summary>
        public override string[] ParseAllTicketNumbers(DataContext context, string pnr, object response)
        {
            var answer = response as TravelItineraryReadRS;
            var tickets = new List<string>();
            var retTkt = answer?.TravelItinerary?.ItineraryInfo?.Ticketing;
            if (retTkt != null)
            {
                var ticketing = retTkt
                    .Where(t => !string.IsNullOrWhiteSpace(t.eTicketNumber))
                    .Select(t => new SabreTicketingInfo(context, t.eTicketNumber, HistoryRsPnr == pnr ? HistoryRs : null))
                    .Where(x => x.IsTicketNumber)
                    .ToArray();
                foreach (var tkt in ticketing)
                {
                    tickets.Add(tkt.TicketNo);
                }
            }
            return tickets.Distinct().ToArray();
        }

        /// <summary>
        /// Entries are read in order. A voided entry removes the first earlier occurrence of its
        /// number, so for "111" valid then "111" void the number is dropped. A void that comes
        /// before its valid entry does not remove it, and duplicate numbers are kept.
        /// </summary>
        public override string[] ParseActualTicketNumbers(DataContext context, string pnr, object response)
        {
            var answer = response as TravelItineraryReadRS;
            var tickets = new List<string>();
            var retTkt = answer?.TravelItinerary?.ItineraryInfo?.Ticketing;
            if (retTkt != null)
            {
                var ticketing = retTkt
                    .Where(t => !string.IsNullOrWhiteSpace(t.eTicketNumber))
                    .Select(t => new SabreTicketingInfo(context, t.eTicketNumber, HistoryRsPnr == pnr ? HistoryRs : null))
                    .Where(x => x.IsTicketNumber)
                    .ToArray();
                foreach (var tkt in ticketing)
                {
                    if (tkt.IsVoid)
                    {
                        if (tickets.Contains(tkt.TicketNo))
                            tickets.Remove(tkt.TicketNo);
                    }
                    else
                        tickets.Add(tkt.TicketNo);
                }
            }
            return tickets.ToArray();
        }

    }
}
