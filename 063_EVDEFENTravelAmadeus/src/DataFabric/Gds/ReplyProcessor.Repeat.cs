/*
 * Turns GDS PNR, TST, pricing and mini-rule replies into booking data held through the
 * DataContext. SetPnrReplyAsync reads only the parts flagged in readParts: passengers, contacts
 * and remarks, flight segments, re-priced PQs and tickets. Along the way it collects ROE remarks
 * as commissions. SetPqsFromTst uses such a commission list when it merges TST fares into the
 * booking's PQs, then derives the ticketing time limit and links tickets to PQs.
 * FillFareBaggageAsync and ProcessMiniRulesReply start from the booking's last PQs, so they only
 * see what earlier steps stored; ParseTstCreationCommand maps one PQ's creation command onto the
 * booking's segments and passengers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Translations;
using EVDEFEN.TravelHelper;
using webservices.amadeus;
using ILogger = Serilog.ILogger;
#pragma warning disable 1591

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class ReplyProcessor
    {
		/// <summary>
		/// Rebuilds fare baggage for every passenger/segment pair from the last PQs, stores it,
		/// copies each PQ segment's baggage onto the matching flight segment by passenger type, and
		/// returns those same last PQs.
		/// </summary>
		static async Task<GdsFixedPQ[]> FillFareBaggageAsync(
			DataContext context,
			GdsBooking book,
			CancellationToken ct
		)
		{
			var lastPqs = book.GetLastPQs(context);

			// Combinations are first requested with the final flag false; only when none come back
			// and the booking uses NDC is the call repeated with it true.
			var allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, book, null, true, false);

			if (allPaxOnSegments.Count == 0 && book.UseNdc) allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, book, null, true, true);

			// Materialised as a List because records for pairs not yet stored are appended below
			// and the whole list is saved back at the end.
			var bookBaggage = (await book.GetAllBaggageAsync(context, true, ct).ConfigureAwait(false)).ToList();

			// wipe out all baggage
			foreach (var baggage in bookBaggage)
			{
				// Every stored record loses its fare baggage before the rebuild, so a pair with no
				// matching PQ or PQ segment ends up with FareBaggage null.
				baggage.FareBaggage = null;
				if (baggage.ExtraBaggage == null) continue;
				foreach (var baggageAllowance in baggage.ExtraBaggage)
				{
					// Extra allowances are flagged as missed here, and nothing in this method
					// clears that flag again.
					baggageAllowance.IsMissed = true;
				}
			}

			foreach (var paxOnSegment in allPaxOnSegments)
			{
				// Looks up the stored record for this pair; null means a new record is created
				// further down, once a covering PQ segment is found.
				var baggage = bookBaggage.FirstOrDefault(x => x.EqualPaxSegment(paxOnSegment));
				// The first last-PQ that holds both this passenger and this segment supplies the
				// baggage; later PQs covering the same pair are ignored.
				var pq = lastPqs.FirstOrDefault(x => x.HasPax(paxOnSegment.PaxIndex) && x.HasSegment(paxOnSegment.SegmentDescriptor));
				if (pq == null)
					continue;
				// The PQ's own segment descriptor is needed because it carries the fare basis, the
				// baggage value and the bag descriptions.
				var pqSegment = pq
					.FlightSegmentValuedDescriptors
					.FirstOrDefault(x => x.Equals(paxOnSegment.SegmentDescriptor));

				if (pqSegment == null)
					continue;
				var fareBasis = pqSegment.FareBasis;

				FareBaggageAllowance baggageAllowance = null;
				// Without a fare basis the allowance stays null, yet a record is still created or
				// updated below with FareBaggage null.
				if (fareBasis != null)
				{
					// A single piece is built from the segment baggage plus the first bag
					// description that has no fee or a zero fee; when there are no descriptions
					// the second argument is null.
					var baggagePieces = new[]
					{
						new BaggagePiece(pqSegment.Baggage,
							pqSegment.BagDescriptions?.FirstOrDefault(x => x.Fee == null || x.Fee.IsZero))
					};
					baggageAllowance = new FareBaggageAllowance(baggagePieces, fareBasis);
				}

				if (baggage == null)
				{
					// A new record is keyed by booking id, passenger index and the string hash of
					// the segment descriptor.
					baggage = new PassengerBaggage(book.Id, paxOnSegment.PaxIndex, FlightSegmentDescriptorHelper.GetStringHash(paxOnSegment.SegmentDescriptor));
					bookBaggage.Add(baggage);
				}

				baggage.FareBaggage = baggageAllowance;

				baggageAllowance = null;
			}

			// The full list is written back, including records wiped above and not refilled.
			await book.SetAllBaggageAsync(context, bookBaggage.ToArray(), ct).ConfigureAwait(false);

			var bookSegments = book.GetRealFlightSegments(context);

			//simply copy PQ baggage to flight segment level baggage
			foreach (var pq in lastPqs)
			{
				foreach (var segInfo in pq.FlightSegmentValuedDescriptors)
				{
					var fseg = bookSegments.FirstOrDefault(fs => segInfo.Equals(fs));
					if (fseg == null)
						continue;

					// Only ADT, CHD and INF PQs are copied, compared through PaxTypesComparer; a
					// PQ of any other type leaves the segment's baggage fields untouched. When
					// several PQs share a type, the last one processed wins.
					if (PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"))
						fseg.BaggageADT = segInfo.Baggage?.Value;
					else
					if (PaxTypesComparer.Default.Equals(pq.PaxType, "CHD"))
						fseg.BaggageCHD = segInfo.Baggage?.Value;
					else
					if (PaxTypesComparer.Default.Equals(pq.PaxType, "INF"))
						fseg.BaggageINF = segInfo.Baggage?.Value;

				}
			}

			return lastPqs;
		}

		/// <summary>
		/// Returns the first three characters of an office id longer than three characters, e.g.
		/// "ABCDEF" gives "ABC"; an id of three or fewer characters, or null, gives null.
		/// </summary>
		public static string GetHomePlaceCode(string officeId)
		{
			return officeId?.Length > 3
				? officeId.Substring(0, 3)
				: null;
		}

		/// <summary>
		/// Copies a PNR reply into the booking, one block for each part flagged in readParts. It
		/// can also re-price through PricePNRLiteAsync and append ROE remarks to the commissions
		/// list. It returns true on success; every failure is logged as fatal and rethrown, so
		/// false is never returned.
		/// </summary>
		private static async Task<bool> SetPnrReplyAsync(
			DataContext context,
			AmadeusSession session,
			GdsBooking book,
			PNR_Reply6 reply,
			GdsBookingPartEnum readParts,
			List<BookCommission> commissions,
            CancellationToken ct
			)
		{
			try
			{
				// Clears the stored version of the parts being read, before any part is rewritten.
				book.BookingPartsVersion[readParts] = null;
                // Takes the record locator from the first PNR header; the reply must contain at
                // least one header, and the trigger check further down reads the same element.
                book.RecordLocator = reply.pnrHeader[0].reservationInfo.reservation.controlNumber;

                book.SourceOfficeId = session.OfficeId;
                // The owner is resolved from the origin port of the first origin-destination; with
                // no such data null is passed to GetCodeByOfficeId.
                book.BookingOwner = TravelAgencyData.GetCodeByOfficeId(context, reply.originDestinationDetails?.FirstOrDefault()?.originDestination?.originPort);
                // Starts from the session's conversation id; a segment carrying a technical
                // reference qualifier overwrites it later in this method.
                book.GdsTid = session.ConversationId;

                // Every log line of this read shares this header so that it can be filtered by
                // office and record locator.
                var loggerName = $"{book.SourceOfficeId} PNR Get by RecordLocator: {book.RecordLocator}";
                context.Logger.Information("{LogLocationHeader} Loading PNR with code {RecordLocator}...", loggerName, book.RecordLocator);

                if ((readParts & GdsBookingPartEnum.Passengers) == GdsBookingPartEnum.Passengers)
                {
                    var bookPassengers = new List<GdsPassenger>();

                    // A reply without traveller info yields an empty passenger list, which is
                    // still stored through SetPassengers.
                    foreach (var reservation in reply.travellerInfo ?? new PNR_ReplyTravellerInfo[0])
                    {
                        var psg = new GdsPassenger
                        {
                            PaxRef = $"P{reservation.passengerData[0].travellerInformation.passenger[0].tattoo}",
                            PaxIndexCryptic = $"{reservation.elementManagementPassenger.lineNumber}"
                        };

                        var name = reservation.passengerData[0].travellerInformation;
                        var passenger = name.passenger[0];
                        // INF and CHI are both stored as PaxTypes.CHD; any other type code is kept
                        // exactly as it arrives.
                        psg.PaxType = passenger.type == "INF" || passenger.type == "CHI" ? PaxTypes.CHD : passenger.type;

                        // Names are trimmed; a missing first name or surname throws and ends the
                        // read through the catch below.
                        psg.FirstName = passenger.firstName.Trim();
                        psg.LastName = name.traveller.surname.Trim();
                        psg.PaxIndex = reservation.elementManagementPassenger.lineNumber.ToString();

                        bookPassengers.Add(psg);
                        context.Logger.Information("{LogLocationHeader} ... Added passenger {PaxName}, type {PaxType}, tattoo {PaxTattoo}, number {PaxIndex}", loggerName, $"{psg.FirstName} {psg.LastName}", psg.PaxType, psg.PaxRef, psg.PaxIndex);
                    }

                    // Replaces the booking's passengers with this list, so passengers missing from
                    // the reply are no longer stored.
                    book.SetPassengers(context, bookPassengers);
                    context.Logger.Information("{LogLocationHeader} Added a total of {PassengersCount} passengers", loggerName, bookPassengers.Count);

                }

                if ((readParts & GdsBookingPartEnum.Contact) == GdsBookingPartEnum.Contact)
                {
                    var inf = new GdsContactInfo();
                    var bookComments = new List<Comment>();
                    int phoneCount = 0;
                    // Each master element is either free-text contact data (email, phone, address)
                    // or an individual element checked for ZENBEVIA and ROE remarks.
                    foreach (var dataElementsMaster in reply.dataElementsMaster)
                    {
                        if (dataElementsMaster.giveAdditionalInformation.otherInformation != null)
                        {
                            var sb = new StringBuilder();
                            foreach (var otherInformation in dataElementsMaster.giveAdditionalInformation.otherInformation)
                            {
                                foreach (var information in otherInformation.otherDataFreetext)
                                {
                                    // The "@" test comes first, so any text containing "@" is an
                                    // email even if it starts with "+" or "-".
                                    if (information.longFreetext.Contains("@"))
                                    {
                                        var mail = information.longFreetext.Trim();
                                        inf.Emails.Add(mail);
                                        context.Logger.Information("{LogLocationHeader} Added contact with email {ContactEmail}", loggerName, mail);
                                    }
                                    else
                                    if (information.longFreetext.StartsWith("+") || information.longFreetext.StartsWith("-"))
                                    {
                                        var num = information.longFreetext.Trim();
                                        inf.Phones.Add(num);
                                        context.Logger.Information("{LogLocationHeader} Added contact with phone {ContactPhone}", loggerName, num);
                                    }
                                    else
                                    {
                                        // The address restarts whenever a phone was added since
                                        // the last address line, so only text after the latest
                                        // phone is kept. For "Main St", "+49 1", "Berlin" the
                                        // address becomes "Berlin".
                                        if (phoneCount != inf.Phones.Count)
                                        {
                                            phoneCount = inf.Phones.Count;
                                            sb = new StringBuilder();
                                        }
                                        sb.Append(information.longFreetext.Trim());
                                    }
                                }
                                // Address is reassigned after each otherInformation group, so the
                                // group processed last decides the final address.
                                inf.Address = sb.ToString();
                            }
                        }
                        else
                        {

                            string zenbevia;
                            // A ZENBEVIA remark must have subject qualifier "3", type "P" and text
                            // starting with "ISTA " in any case; the prefix is stored in zenbevia
                            // and cut from the saved text.
                            if (dataElementsMaster.dataElementsIndiv[0].otherDataFreetext?[0].freetextDetail.subjectQualifier == "3"
                                && dataElementsMaster.dataElementsIndiv[0].otherDataFreetext[0].freetextDetail.type == "P"
                                && dataElementsMaster.dataElementsIndiv[0].otherDataFreetext[0].longFreetext.StartsWith(zenbevia = "ISTA ", StringComparison.InvariantCultureIgnoreCase))
                            {
                                var zenbeviaText = dataElementsMaster.dataElementsIndiv[0].otherDataFreetext[0].longFreetext.Substring(zenbevia.Length);
                                // Only one ISTA ZENBEVIA is kept: any earlier one is removed before the
                                // new one is added. The key counter is read after the removal, so
                                // it does not grow with repeats.
                                var sameOsis = bookComments.Where(x => x.Text.StartsWith(zenbevia, StringComparison.InvariantCultureIgnoreCase)).ToArray();
                                foreach (var same in sameOsis) _ = bookComments.Remove(same);
                                bookComments.Add(new Comment
                                {
                                    Key = $"ZENBEVIA.{dataElementsMaster.dataElementsIndiv[0].otherDataFreetext[0].longFreetext}{bookComments.Count + 1}",
                                    Text = zenbeviaText,
                                    Category = CommentCategories.ZENBEVIA,
                                    UpdateDate = DateTime.UtcNow
                                });
                                context.Logger.Information("{LogLocationHeader} Added ZENBEVIA (sorir) type '{CommentType}', number {AdditionalNumber}, text {CommentText}", loggerName, dataElementsMaster.dataElementsIndiv[0].otherDataFreetext[0].longFreetext, bookComments.Count + 1, zenbeviaText);
							}
							//ROE/UZ/From-Agency:11111100
							if (dataElementsMaster.dataElementsIndiv != null 
								&& dataElementsMaster.dataElementsIndiv.Length > 0
								&& dataElementsMaster.dataElementsIndiv[0].otherDataFreetext != null
								&& dataElementsMaster.dataElementsIndiv[0].otherDataFreetext.Length > 0
								&& dataElementsMaster.dataElementsIndiv[0].otherDataFreetext[0].longFreetext.StartsWith("ROE/", StringComparison.InvariantCultureIgnoreCase))
							{
								// The colons after the three commission labels are turned into "="
								// before the phrase is handed to FareExInfo.CreateUri; the other
								// parts of the text stay as they were.
								var commissionPhrase = dataElementsMaster.dataElementsIndiv[0].otherDataFreetext[0].longFreetext;
								commissionPhrase = commissionPhrase.Replace("From-Agency:", "From-Agency=", StringComparison.InvariantCultureIgnoreCase);
								commissionPhrase = commissionPhrase.Replace("To-Affiliate:", "To-Affiliate=", StringComparison.InvariantCultureIgnoreCase);
								commissionPhrase = commissionPhrase.Replace("To-Customer:", "To-Customer=", StringComparison.InvariantCultureIgnoreCase);
								var uri = FareExInfo.CreateUri(commissionPhrase);
								// Only one remark under the key XXIZTGB is kept: an earlier ROE
								// remark from this reply is removed before the new one is added.
								var sameOsis = bookComments.Where(x => x.Key== "XXIZTGB").ToArray();
								foreach (var same in sameOsis) _ = bookComments.Remove(same);
								bookComments.Add(new Comment
								{
									Key = $"XXIZTGB",
									Text = commissionPhrase,
									Category = CommentCategories.TRM,
									UpdateDate = DateTime.UtcNow
								});
								context.Logger.Information("{LogLocationHeader} Added Remarks (sordr), text {CommentText}", loggerName, commissionPhrase);

								if (commissions == null)
								{
									// A new list is created here only for the local parameter when
									// the caller passed null.
									commissions = new();
								}
								// The value is the URI formatted with "D", and the tattoo arrays
								// are empty, which makes this commission match every PQ in
								// SetPqsFromTst.
								commissions.Add(new BookCommission()
								{
									CommissionValue = uri.ToString("D"), //decimal value to encode commission and throughput
									PaxTattoos = Array.Empty<string>(),
									SegmentTattoos = Array.Empty<string>()
								});
							}
						}
                    }
                    // Contact info and the comment list are replaced as a whole, even when the
                    // reply yielded no emails, phones or remarks.
                    book.SetContactInfo(context, inf);
                    context.Logger.Information("{LogLocationHeader} Set contact info object", loggerName);

                    book.SetAdditionalInformation(context, bookComments.ToArray());
                    context.Logger.Information("{LogLocationHeader} Set comments list with {CommentsTotalCount} comments", loggerName, bookComments.Count);

                }

                // Declared outside the flight-segment block, so it stays empty when segments are
                // not read.
                var bookSegments = new List<GdsFlightSegment>();

                if ((readParts & GdsBookingPartEnum.FlightSegments) == GdsBookingPartEnum.FlightSegments)
                {
                    foreach (var reservation in reply.originDestinationDetails)
                    {
                        //create array of segments in the same sequence as correspondent PNR segments
                        var servicesArray = new GdsFlightSegment[reservation.itineraryInfo.Length];
                        foreach (var itineraryDetailsArray in reservation.itineraryInfo)
                        {
                            // Both companies are created up front because the marketing fields are
                            // filled before the skip check on missing reservation info.
                            var seg = new GdsFlightSegment();
                            seg.Marketing = new Company();
                            seg.Operating = new Company();

                            seg.SegmentNumber = itineraryDetailsArray.elementManagementItinerary.lineNumber;

                            // Location codes whose first character is in this set are not taken as
                            // origin or technical stop.
                            var ignoredOrikFirstChar = new HashSet<char>("?!*&^%$#@~`_");

                            // The origin is the second UN location code of the connection's metro
                            // area; ElementAtOrDefault gives null when fewer than two exist.
                            var orik = itineraryDetailsArray?.itineraryReservationInfo?.connectionDetails?.metroArea?.unLocationCode?.ElementAtOrDefault(1);
                            if (orik != null && !ignoredOrikFirstChar.Contains(orik[0]))
                            {
                                seg.Origin = orik;
                            }
                            // The technical stop also uses the second code, but of the technical
                            // stop's metro area.
                            var dstk = itineraryDetailsArray?.itineraryReservationInfo?.technicalStop?.metroArea?.unLocationCode?.ElementAtOrDefault(1);
                            if (dstk != null && !ignoredOrikFirstChar.Contains(dstk[0]))
                            {
                                seg.TechStop = dstk;
                            }
                            // The destination is the first three-character code of the
                            // connection's metro area that does not begin with a marker character
                            // and differs from the origin chosen above.
                            var destk = itineraryDetailsArray?.itineraryReservationInfo?.connectionDetails?.metroArea?.unLocationCode?.FirstOrDefault(x => x.Length == 3 && x[0] is not ('?' or '!' or '*' or '&' or '^' or '%' or '$' or '#' or '@' or '~' or '`' or '_') && x != seg.Origin);
                            if (destk != null)
                            {
                                seg.Destination = destk;
                            }
                            // Part comes from changeInd, or from flightIndicator1 when changeInd
                            // is blank. The text is reparsed as an integer, so "02" becomes "2";
                            // text that is not numeric gives null.
                            seg.Part = int.TryParse(
                                string.IsNullOrWhiteSpace(itineraryDetailsArray?.itineraryReservationInfo?.reservation?.changeInd)
                                    ? itineraryDetailsArray?.itineraryReservationInfo?.indicators?.flightIndicator1
                                    : itineraryDetailsArray?.itineraryReservationInfo?.reservation?.changeInd,
                                out var part
                            )
                                ? part.ToString(CultureInfo.InvariantCulture)
                                : null;

                            // The baggage qualifier wins; only when it is empty is the unit parsed
                            // out of the free allowance and stored instead. The parse result
                            // itself is discarded.
                            if (!string.IsNullOrEmpty(itineraryDetailsArray.flightDetail?.baggageQualifier))
                            {
                                seg.BaggageADT = itineraryDetailsArray.flightDetail?.baggageQualifier;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(itineraryDetailsArray.flightDetail?.baggageDetails?.freeAllowance))
                                {
                                    _ = EVDEFEN.Travel.Analyzers.Analyzer.ParseFreeAllowanceUnit(itineraryDetailsArray.flightDetail.baggageDetails.freeAllowance, out var freeAllowanceUnit);
                                    seg.BaggageADT = freeAllowanceUnit;
                                }
                            }


                            // A segment without reservation info is logged and skipped, so
                            // it is not added to the booking.
                            if (itineraryDetailsArray.itineraryReservationInfo.reservation == null)
                            {
                                context.Logger.Error("Segment {SegmentSeqNumber} of type {SegmentType} in PNR {PnrRCode} doesn't contain reservation info. May be it is ARNK segment?", itineraryDetailsArray.elementManagementItinerary.lineNumber, itineraryDetailsArray.ixteLixoduct?.productDetails?.designator, book.PNR);
                                continue;
                            }

                            // Status is mapped again, unchanged, a few steps later; a null result
                            // only produces an error log, and the segment is still kept.
                            seg.Status = PnrMultiElementToInventoryStatus(itineraryDetailsArray.itineraryReservationInfo.reservation.status);
                            if (seg.Status == null)
                            {
                                context.Logger.Error("Segment {SegmentSeqNumber} of type {SegmentType} in PNR {PnrRCode} has unrecognized status {SegmentStatus}", itineraryDetailsArray.elementManagementItinerary.lineNumber, itineraryDetailsArray.ixteLixoduct?.productDetails?.designator, book.PNR, itineraryDetailsArray.itineraryReservationInfo.reservation.status);
                            }
                            else
                            {
                                context.Logger.Information("Segment {SegmentSeqNumber} of type {SegmentType} in PNR {PnrRCode} has status {SegmentStatus} -> {SlotStatus}", itineraryDetailsArray.elementManagementItinerary.lineNumber, itineraryDetailsArray.ixteLixoduct?.productDetails?.designator, book.PNR, itineraryDetailsArray.itineraryReservationInfo.reservation.status, seg.Status);
                            }

                            // The line number also chooses this segment's slot in servicesArray,
                            // so it must fall between 1 and the number of itinerary items.
                            seg.LineNumber = (int)itineraryDetailsArray.elementManagementItinerary.lineNumber;

                            // Defaults: the code is just the airline identification and the flight
                            // number "0000", until a numeric flight number is found.
                            seg.Marketing.Code = itineraryDetailsArray.ixteLixoduct.companyDetail.identification;
                            seg.Marketing.CodeType = CompanyCodeTypes.IATA;
                            seg.Marketing.FlightNumber = "0000";
                            seg.Marketing.Name = itineraryDetailsArray.ixteLixoduct?.companyDetail?.identification;

                            // With a numeric product identification, e.g. airline "XY" and "123",
                            // the code becomes "XY123" and the flight number "0123". Flight keeps
                            // the raw text.
                            if (itineraryDetailsArray.ixteLixoduct.productDetails != null &&
                                int.TryParse(itineraryDetailsArray.ixteLixoduct.productDetails.identification, out var marketingFlightNumber)
                            )
                            {
                                seg.Marketing.Code = $"{itineraryDetailsArray.ixteLixoduct?.companyDetail?.identification}{marketingFlightNumber}";
                                seg.Marketing.FlightNumber = $"{marketingFlightNumber:0000}";
                                seg.Flight = itineraryDetailsArray.ixteLixoduct.productDetails.identification;

                                // Type detail 5 prefixes the flight with "S" and 6 with "F"; any
                                // other number, or text that is not numeric, leaves it unchanged.
                                if (int.TryParse(itineraryDetailsArray.ixteLixoduct.typeDetail.detail, out var fltInd))
                                {
                                    seg.Flight = fltInd == 5 ? $"S{seg.Flight}" : fltInd == 6 ? $"F{seg.Flight}" : seg.Flight;
                                }

                                if (itineraryDetailsArray.ixteLixoduct.companyDetail.identification != seg.Marketing.Name)
                                {
                                    var m = seg.Marketing.Code;
                                    context.RunAndRethrowSync(_ => m.FillInfoFromIataCompany(context));
                                    if (seg.Marketing.Name == m)
                                        seg.Marketing.Name = m;
                                }
                            }

                            //Oper
                            seg.Oper = new Company
                            {
                                Code = itineraryDetailsArray.itineraryReservationInfo.reservation.companyId,
                                CodeType = CompanyCodeTypes.IATA,
                                Name = itineraryDetailsArray.itineraryReservationInfo.reservation.companyId
                            };



                            int deptOffset = 0;
                            int arrvOffset = 0;

                            var equipment = itineraryDetailsArray.flightDetail?.equipmentType;

                            // Equipment starting with "+" has the sign stripped, and the operating
                            // company code is replaced by the marketing company id and filled from
                            // IATA data.
                            var isWetLease = equipment?.StartsWith("+") ?? false;

                            if (isWetLease)
                            {
                                equipment = equipment[1..];
                                seg.Oper.Code = itineraryDetailsArray.ixteLixoduct.companyDetail.identification;
                                context.RunAndRethrowSync(_ => seg.Oper.Code.FillInfoFromIataCompany(context));
                            }

                            // A one-digit boarding terminal is read as a departure offset instead
                            // of a terminal, but only when the origin is not already a
                            // three-character code; otherwise the value is stored as the terminal.
                            if (itineraryDetailsArray.ixteLixoduct.boardpointDetail.terminal?.Length == 1
                             && (seg.Origin == null || seg.Origin.Length != 3)
                             && int.TryParse(itineraryDetailsArray.ixteLixoduct.boardpointDetail.terminal, out var offset)
                            )
                            {
                                deptOffset = offset;
                            }
                            else
                            {
                                seg.DepartureTerminal = itineraryDetailsArray.ixteLixoduct.boardpointDetail.terminal;
                            }

                            // A one-digit arrival terminal becomes arrvOffset, and is not stored
                            // as a terminal; here the origin is not checked.
                            if (itineraryDetailsArray.ixteLixoduct.offpointDetail.terminal?.Length == 1
                             && int.TryParse(itineraryDetailsArray.ixteLixoduct.offpointDetail.terminal, out offset)
                            )
                            {
                                arrvOffset = offset;
                            }
                            else
                            {
                                seg.ArrivalTerminal = itineraryDetailsArray.ixteLixoduct.offpointDetail.terminal;
                            }
                            // City codes from the product fill origin and destination only when
                            // the metro-area codes above gave nothing usable.
                            if (string.IsNullOrWhiteSpace(seg.Origin)) seg.Origin = itineraryDetailsArray.ixteLixoduct.boardpointDetail.cityCode;
                            if (string.IsNullOrWhiteSpace(seg.Destination)) seg.Destination = itineraryDetailsArray.ixteLixoduct.offpointDetail.cityCode;


                            // The departure comes from one string: effective date, then board city
                            // code, then departure time, joined without separators.
                            context.RunAndRethrowSync(_ => seg.SetDepartureTimestamp(context,
                                                             $"{itineraryDetailsArray.ixteLixoduct.productDetails.effectiveDate}{itineraryDetailsArray.ixteLixoduct.boardpointDetail.cityCode}{itineraryDetailsArray.ixteLixoduct.product.depTime}"
                                                         )
                            );
                            // Arrival is the departure plus the elapsed time of the first flight
                            // detail, in minutes. Without a departure, DateTime.MinValue is used
                            // as the base.
                            seg.Arrival = (seg.Departure ?? DateTime.MinValue)
                                                                  .AddMinutes(ConvertFlightTime(itineraryDetailsArray
                                                                      .ixteLixoduct.flightDetail.flightDetailsArray[0]
                                                                      .elapsedTime));

                            context.Logger.Information("{LogLocationHeader} Seg {SegNr}: '{SegDep}'-'{SegArr}' Arr {SegArr}", loggerName, seg.SegmentNumber, seg.Departure, seg.Arrival, seg.Departure);

                            // A technical reference qualifier becomes the session's last user name
                            // and, below, also the booking's GdsTid.
                            var au = itineraryDetailsArray.additionalProductDetail?.techReferencingDetailQualifier;
                            if (au != null)
                                _ = context.ChangeSession(session => session.LastUserName = au);

                            // The arrival offset from a one-digit terminal is added as minutes on
                            // top of the elapsed time.
                            seg.Arrival = seg.Arrival.Value.AddMinutes(arrvOffset);
                            seg.ProductClass = itineraryDetailsArray.itineraryReservationInfo.reservation.classOfService;
                            seg.ValidatingCompany = itineraryDetailsArray.itineraryReservationInfo.reservation.companyId;
                            seg.Status = PnrMultiElementToInventoryStatus(itineraryDetailsArray.itineraryReservationInfo.reservation.status);
                            // The TST fare data qualifier whose fare schedule id equals this
                            // segment's line number is chosen; without TST data, or without a
                            // match, the default value is stored.
                            seg.PnrSegIndex = reply.tstData == null ? default : (
                                from i in reply
                                    .tstData
                                    .SelectMany(x => x.fareData.msgInformation.fareDataSupInformation)
                                    .SelectMany(x => x.fareDataInformation.fareDataSupInformation)
                                where i.fareScheduleID == seg.LineNumber
                                select i.fareDataQualifier
                            ).FirstOrDefault();

                            // For an "ET" ticket indicator the time limit is set to this segment's
                            // departure when no limit exists or the departure is later than the
                            // current one.
                            var frtip = itineraryDetailsArray.itineraryReservationInfo.flightTicketInformation?.ticketIndicator;
                            if (frtip == "ET")
                            {
                                var ect = book.BookingTicketingTimeLimit;
                                if (ect == null || seg.DepartureTime > ect)
                                {
                                    book.SetTtl(context, seg.DepartureTime, $"ET #{seg.SegmentNumber}");
                                }
                            }

                            if (itineraryDetailsArray.existingItinerarySeatStatus?.inventorySingleLegProductAvailability != null)
                            {
                                // Seat status "A" means confirmed and "O" waitlisted; any other
                                // code means space not confirmed. Without availability data the
                                // value is Undefined.
                                seg.Availability = itineraryDetailsArray.existingItinerarySeatStatus.inventorySingleLegProductAvailability.availabilityStatus switch
                                {
                                    "A" => FareStatusEnum.Confirm,
                                    "O" => FareStatusEnum.WaitList,
                                    _ => FareStatusEnum.SpaceNotConfirmed
                                };
                            }
                            else
                            {
                                seg.Availability = FareStatusEnum.Undefined;
                            }

                            // A related-product status overrides the seat status where it is known
                            // ("A", "E", "L", "R"); any other code keeps the value set above.
                            var ar = itineraryDetailsArray.relatedproductInformation?.availabilityInformationStatus;
                            if (ar != null)
                            {
                                seg.Availability = ar switch
                                {
                                    "A" => FareStatusEnum.Confirm,
                                    "E" => FareStatusEnum.SpaceNotConfirmed,
                                    "L" => FareStatusEnum.Waitlisted,
                                    "R" => FareStatusEnum.Confirmed,
                                    _ => seg.Availability
                                };
                            }

                            var wa = itineraryDetailsArray.additionalProductDetail?.techReferencingDetailQualifier;

                            if (!string.IsNullOrWhiteSpace(wa)) book.GdsTid = wa;

                            // Slots left null by skipped segments are filtered out when segments
                            // are added to the booking.
                            servicesArray[seg.LineNumber.Value - 1] = seg;
                            var regs = itineraryDetailsArray.additionalProductDetail?.electronicServiceIndicator;
                            // Each of the six electronic service codes maps to a fare-calculation
                            // label; any other code leaves FareCalculationType unset.
                            if (!string.IsNullOrWhiteSpace(regs)) switch (regs)
                            {
                                case "E": seg.FareCalculationType = "Elements"; break;
                                case "W": seg.FareCalculationType = "Fare with surcharges or discounts"; break;
                                case "R": seg.FareCalculationType = "Fare grid"; break;
                                case "T": seg.FareCalculationType = "Fare with specified tariff number"; break;
                                case "V": seg.FareCalculationType = "Fare without surcharges or discounts"; break;
                                case "F": seg.FareCalculationType = "Fare from Dynamic Fare Sources (DFS)"; break;
                            }
                        }

                        //filling information
                        foreach (var segmentInfo in reservation.segmentInformation)
                        {

                            // Segment details are matched by SegmentNumber against the related
                            // product quantity; details without a matching segment are ignored.
                            var segment = servicesArray.FirstOrDefault(x => x != null && x.SegmentNumber == segmentInfo.relatedproductInformation.quantity);
                            if (segment == null)
                            {
                                continue;
                            }
                            // Notes are replaced by this element's free texts, or set to null when
                            // it has none.
                            segment.Notes = (segmentInfo.freetextData == null) ? null : (segmentInfo.freetextData.Select(x => x.longFreetext)).ToArray();
                            // The class of service here overrides the one from the reservation,
                            // and it also feeds BookingCode, the cabin class and the base class.
                            segment.ProductClass = segmentInfo.flightInformation?.productDetail?.classOfService;
                            segment.BookingCode = segmentInfo.flightInformation?.productDetail?.classOfService;
                            segment.Class = ClassesHelper.GetCabinClass(segment.BookingCode);
                            segment.BaseClass = ClassesHelper.GetBaseClass(segment.ProductClass);
                            // The connection indicator comes from the first extended segment info
                            // of the origin-destination, converted from HHM to minutes, and is the
                            // same for all of its segments.
                            segment.ConnectionIndicator = TimeConverter.HHMInMinutes(reservation.selecteditineraryExtSegInfSG30[0].flightInformation.flightInfo.connectTime);
                            if (segmentInfo.fareBasis != null)
                            {
                                segment.FareBasis = segmentInfo.fareBasis.primaryCode;
                            }

                            // Status "PS" overrides the mapped reservation status with
                            // LocallyBooked.
                            if (segmentInfo.relatedproductInformation.statusCode == "PS")
                                segment.Status = FareStatusEnum.LocallyBooked;
                            segment.SegmentSellKey = segmentInfo.bookingDetails?.technicalData?.key;
                            // The auxiliary data is compressed into RawData, which is later
                            // adjusted against the first segment.
                            segment.RawData = segmentInfo.airAuxiliaries.CompressTo<SegmentInformation20_1>();
                        }

                        //add existing services on correct position in list

                        foreach (var busSector in servicesArray.Where(x => x != null))
                        {
                            // Segments are added in line-number order, because the array is
                            // indexed by line number.
                            book.AddSegment(context, busSector);
                            bookSegments.Add(busSector);
                        }
                    }

                    foreach (var segment in bookSegments)
                    {
                        // Every segment's RawData is adjusted against the first segment's,
                        // including the first one itself.
                        segment.RawData.AdjustSegmentCompression(bookSegments.First().RawData);
                    }

                    // Replaces the booking's flight segments with those read from this reply.
                    book.SetFlightSegments(context, bookSegments.ToList());
                }

                // Re-pricing is done when TST PQs are requested or the first header's trigger code
                // is "PE".
                bool needPriceByDumpAll = false;
                needPriceByDumpAll |= (readParts & GdsBookingPartEnum.PQsFromDisplayTST) == GdsBookingPartEnum.PQsFromDisplayTST;
                needPriceByDumpAll |= (reply.pnrHeader[0].pnrHeaderInfo.triggerIndicator.triggerCode == "PE");

                if (needPriceByDumpAll)
                {

                    context.Logger.Information("{LogLocationHeader} Process PNR with code {RecordLocator} loaded pricings list by PricePNRLite", loggerName, book.RecordLocator);

                    // Both the pricing response and its booking are disposed when this block ends,
                    // after the PQs are built from them.
                    using var resp = await PricePNRLiteAsync(book, ResponseFormat.Flat, session, ct).ConfigureAwait(false);

                    using var gdsBooking = resp.Response;

                    // Each priced record is turned into a GdsFixedPQ with no existing PQ and no
                    // TST fare, using the response's session place.
                    var bookPQsAll = gdsBooking.GetPQs()
                        .Select(pq =>
                            AmadeusDateHelper.FillGdsPQ(context, book, reply, null, null, resp.SessionPlace, pq))
                        .ToList();
                    context.Logger.Information("{LogLocationHeader} Loaded a total of {LastPQsCount}: {LastPQs}", loggerName, bookPQsAll.Count, string.Join(", ", bookPQsAll.Select(x => $"{x.PaxType}-Pq:{x.Tattoo}")));
                    book.SetPQs(context, bookPQsAll, false); // do not wipe prev log

                }


                if ((readParts & GdsBookingPartEnum.Tickets) == GdsBookingPartEnum.Tickets)
                {
                    context.Logger.Information("{LogLocationHeader} Process PNR with code {RecordLocator} loaded {TktInfoCount} ticketing data", loggerName, book.RecordLocator, reply.tourSecurityData?.ticketElements.Length);


                    // Ticket elements are parsed one by one; without tour security data the
                    // booking's tickets become an empty array.
                    var bookTickets = reply.tourSecurityData?.ticketElements.Select(GdsTicketHelper.ParseCommandRecord).ToArray() ?? Array.Empty<GdsTicketTiny>();
                    book.SetTickets(context, bookTickets.ToArray());

                    // A balance status derived from the tickets is written only when the booking
                    // has exactly one last PQ; with several PQs it cannot be assigned.
                    var ticketBalanceResult = SetTicketsBalanceFromAvr(book);

                    if (ticketBalanceResult != TicketStatuses.Undefined)
                    {
                        var lastPQs = book.GetLastPQs(context);
                        if (lastPQs.Length == 1)
                        {
                            var pq = lastPQs[0];
                            pq.TicketStatus = ticketBalanceResult;
                        }
                    }
                }

                if ((readParts & GdsBookingPartEnum.PQsFromDisplayTST) == GdsBookingPartEnum.PQsFromDisplayTST)
                {
                    context.Logger.Information("{LogLocationHeader} Process PNR with code {RecordLocator} loaded {PqsCount} pricings", loggerName, book.RecordLocator, reply.tstData?.Length);
                    // Free texts are taken from master elements without marker1 whose first free
                    // text has subject qualifier "3", type "P" and a non-empty text.
                    var ff = reply.dataElementsMaster.Where(x => x.marker1 == null).Select(x => x.dataElementsIndiv[0].otherDataFreetext).Where(x => x?[0].freetextDetail.subjectQualifier == "3" && x[0].freetextDetail.type == "P" && !string.IsNullOrEmpty(x[0].longFreetext)).Select(x => x[0].longFreetext).ToArray();
                    if (ff.Length > 0)
                    {
                        //I don't want to create whole structure of persistent objects fro just parsing of few messy commands
                        //Therefore i just try to find corresponding framents in arrays and save it in PQ array directly
                        var flightSegments = book.GetRealFlightSegments(context);
                        var passengers = book.GetPassengers(context);
                        // A PQ collection is used as it is when it already implements ICollection;
                        // otherwise it is copied into an array.
                        var pqs = book.GetPQs(context) as ICollection<GdsFixedPQ> ?? book.GetPQs(context).ToArray();
                        // All matching texts are joined with ";" and parsed in one call.
                        var commands = string.Join(";", ff);
                        var dat = CommandParser.Parse(context, commands);
                        if (dat.BrandsOnSegments != null && dat.BrandsOnSegments.Length > 0)
                        {
                            foreach (var onSegment in dat.BrandsOnSegments)
                            {
                                // Brand segment numbers are PNR line numbers and are replaced by
                                // segment numbers. The first line with no match stops the loop, so
                                // later numbers of that brand stay as line numbers.
                                for (var j = 0; j < onSegment.SegmentNumbers.Length; j++)
                                {
                                    var f = flightSegments.FirstOrDefault(x => x.LineNumber == onSegment.SegmentNumbers[j]);
                                    if (f == null) break;
                                    onSegment.SegmentNumbers[j] = f.SegmentNumber;
                                }
                            }
                        }

						if (dat.FarebasisesOnSegments != null && dat.FarebasisesOnSegments.Length > 0)
						{
							foreach (var onSegment in dat.FarebasisesOnSegments)
							{
								for (var j = 0; j < onSegment.SegmentNumbers.Length; j++)
								{
									var f = flightSegments.FirstOrDefault(x => x.LineNumber == onSegment.SegmentNumbers[j]);
									// Fare-basis numbers skip an unmatched line and keep
									// translating the rest.
									if (f == null) continue;
									onSegment.SegmentNumbers[j] = f.SegmentNumber;
								}
							}
						}

						// Cryptic passenger indexes are swapped for passenger indexes; unmatched
						// ones keep their cryptic value.
						if ((dat.Paxes?.Length ?? 0) > 0 && passengers != null)
						{
							foreach (var pax in dat.Paxes)
							{
								for (var j = 0; j < pax.PaxIndexes.Length; j++)
								{
									var f = passengers.FirstOrDefault(x => x.PaxIndexCryptic == pax.PaxIndexes[j]);
									if (f == null) continue;
									pax.PaxIndexes[j] = f.PaxIndex;
								}
							}
						}

						if ((dat.DiscountCodesOnPaxes?.Length ?? 0) > 0 && passengers != null)
						{
							foreach (var codeOnPaxes in dat.DiscountCodesOnPaxes)
							{
								for (var j = 0; j < codeOnPaxes.PaxIndexes.Length; j++)
								{
									var f = passengers.FirstOrDefault(x => x.PaxIndexCryptic == codeOnPaxes.PaxIndexes[j]);
									if (f == null) continue;
									codeOnPaxes.PaxIndexes[j] = f.PaxIndex;
								}
							}
						}

						// Every stored PQ receives the same parsed result, together with the real
						// flight segments.
						foreach (var pq in pqs)
						{
							pq.ApplyParsedCommand(dat, flightSegments);
						}
					}
                }
            }
            catch (Exception ex)
            {
                // The message header is rebuilt from the session instead of reusing loggerName,
                // which is not in scope inside the catch.
                context.Logger.Fatal(ex, "{LogLocationHeader} Unrecoverable error in PNR data", $"{session.OfficeId} PNR Get by RecordLocator: {book.RecordLocator}");
                throw;
            }
            return true;
        }

		/// <summary>
		/// Merges the fares of a TST reply into the booking's PQs, then sets commissions, derives
		/// the ticketing time limit from PQs and segments, and applies ticketing commands to the
		/// PQs they cover.
		/// </summary>
		private static bool SetPqsFromTst(DataContext context, GdsBooking book, PNR_Reply6 pnrReply, Ticket_DisplayTSTReply tstReply, List<BookCommission> commissions, Place sessionPlace)
		{
			// Works on a copy of the stored PQs that is written back as a whole with SetPQs.
			var bookPqs = new List<GdsFixedPQ>(book.GetPQs(context));

			// A reply without a fare list marks every PQ deleted and returns false. These PQs are
			// not written back before returning.
			if (tstReply.fareList == null)
			{
				bookPqs.ForEach(gdsPq => gdsPq.Status = GdsPQStatusEnum.Deleted);
				return false;
			}

			// PQs whose reference appears in no fare of the reply are marked deleted but remain in
			// the list.
			bookPqs
				.Where(pq =>
				{
					var pqRef = GetPqReference(pq);
					return tstReply.fareList.All(x => x.fareReference.uniqueReference != pqRef);
				})
				.ForEach(gdsPq => gdsPq.Status = GdsPQStatusEnum.Deleted);

			foreach (var fare in tstReply.fareList)
			{
				var pqTattoo = fare.fareReference.uniqueReference.ToString(CultureInfo.InvariantCulture);
				// A PQ is matched by tattoo, which is the fare's unique reference as invariant
				// text. FillGdsPQ gets the existing PQ, and the result takes its place in the
				// list.
				var existingPq = bookPqs.FirstOrDefault(p => p.Tattoo == pqTattoo);
				var filledPq = AmadeusDateHelper.FillGdsPQ(context, book, pnrReply, existingPq, fare, sessionPlace);
				if (existingPq != null) bookPqs.Remove(existingPq);
				bookPqs.Add(filledPq);
			}

			book.SetPQs(context, bookPqs, false);

			var lastPqs = book.GetLastPQs(context);
			// Commissions are cleared on every last PQ first, so a PQ with no matching commission
			// ends up with none.
			foreach (var pq in lastPqs) pq.Commission = null;

			if (commissions?.Count > 0)
			{
				var realFlightSegments = book.GetRealFlightSegments(context);
				foreach (var pq in lastPqs)
				{
					// The first commission whose segment and passenger tattoos all belong to the
					// PQ is used. Empty tattoo arrays match any PQ, as the ROE commissions do.
					var commission = commissions.FirstOrDefault(x =>
						(x.SegmentTattoos.Length == 0 || x.SegmentTattoos.All(tt => pq.SegmentTattoos(realFlightSegments).Any(stt => stt == tt)))
						&& (x.PaxTattoos.Length == 0 || x.PaxTattoos.All(tt => pq.PaxIndexes.Any(ptt => ptt == tt))));
					if (commission != null) pq.Commission = commission.CommissionValue;
				}
			}

			ILogger logger = Log.ForContext("SourceContext", "1A:SetPqsFromTst");

			// PQs are taken in ascending order. A PQ's last ticketing date replaces the booking
			// limit only when no limit exists or the date is strictly earlier.
			foreach (var pq in GdsBooking.SortPQsAsc(lastPqs))
			{
				if (pq.LastTicketingDate.HasValue)
				{
					var pqTtl = pq.LastTicketingDate.Value;
					if (!book.BookingTicketingTimeLimit.HasValue || book.BookingTicketingTimeLimit.Value > pqTtl)
					{
						var oldTtl = book.BookingTicketingTimeLimit;
						var oldTtlInfo = book.BookingTicketingTimeLimitInfo;
						book.SetTtl(context, pqTtl, $"TST #{pq.Tattoo}");
						logger.Debug("Assigned TTL {Ttl} from TST #{Tst} for PNR {Pnr}. Old book TTL: {OldTtl} {OldTtlInfo}", pqTtl, pq.Tattoo, book.PNR, oldTtl, oldTtlInfo);
					}
				}

				var segments = book.GetRealFlightSegments(context);
				foreach (var segInfo in pq.FlightSegmentValuedDescriptors)
				{
					if (!segInfo.LastTicketingDate.HasValue) continue;

					var segTtl = segInfo.LastTicketingDate.Value;
					// A segment date at exactly midnight is taken as the end of that local day:
					// 23:59 is added and the result converted to UTC with the booking's home
					// place. Without a home place the midnight value is used.
					if (segTtl.TimeOfDay == TimeSpan.Zero)
					{
						var homePlace = book.GetHomePlace(context);
						if (homePlace != null)
							segTtl = homePlace.LocalTimeToUtc(context, segInfo.LastTicketingDate.Value.AddHours(23).AddMinutes(59));
					}

					// Unlike the PQ check, an equal segment limit also replaces the current one,
					// which updates the recorded source label.
					if (!book.BookingTicketingTimeLimit.HasValue || book.BookingTicketingTimeLimit.Value >= segTtl)
					{
						book.SetTtl(context, segTtl, $"SEG #{segInfo.GetTattoo(segments)}");
						logger.Debug("Assigned TTL {Ttl} from SEG #{Seg} for PNR {Pnr}", segTtl, segInfo.GetTattoo(segments), book.PNR);
					}
				}
			}

			string[] errors = null;
			foreach (var ticket in book.GetTickets(context))
			{
				if (string.IsNullOrWhiteSpace(ticket.TicketingCommand)) continue;

				// Reads the ticket range between "/T" and "/", e.g. "/T2/", "/T2-3/" or "/T1,4/";
				// commands without it are skipped.
				var match = Regex.Match(ticket.TicketingCommand, @"/T(?<t>\d+|\d+-\d+|(\d+,)+\d+)/");
				if (!match.Success) continue;

				// Parse errors are only logged; the numbers parsed so far are still used to find a
				// PQ.
				var numbers = RangeNumbers.Parse(match.Groups["t"].Value, ref errors, true, false);
				if (errors.Length != 0)
				{
					logger.Debug("Errors on TicketingCommand parsing: {Errors}", string.Join("\n", errors));
				}

				// The first last PQ that the command covers takes the command; the remaining PQs
				// do not.
				var pq = lastPqs.FirstOrDefault(x => TicketCommandCoversPq(ticket, numbers, x));
				if (pq != null) ticket.ApplyParsedCommand(default(CommandParserBase), pq);
			}

			return true;
		}

		/// <summary>
		/// Parses the PQ's creation command and applies it to the PQ, after mapping segment line
		/// numbers to segment numbers and cryptic passenger indexes to passenger indexes. A blank
		/// command changes nothing.
		/// </summary>
		public static void ParseTstCreationCommand(DataContext context, GdsFixedPQ pq, GdsFlightSegment[] bookRealFlightSegments, GdsPassenger[] passengers)
		{
			if (string.IsNullOrWhiteSpace(pq.CreationCommand)) return;
			var dat = CommandParser.Parse(context, pq.CreationCommand);
			if (dat.BrandsOnSegments?.Length > 0)
			{
				foreach (var onSegment in dat.BrandsOnSegments)
				{
					for (var j = 0; j < onSegment.SegmentNumbers.Length; j++)
					{
						var f = bookRealFlightSegments.FirstOrDefault(x => x.LineNumber == onSegment.SegmentNumbers[j]);
						// As in the PNR read, an unmatched brand line stops translation for that
						// brand, while fare-basis and passenger lookups only skip the unmatched
						// entry.
						if (f == null) break;
						onSegment.SegmentNumbers[j] = f.SegmentNumber;
					}
				}
			}

            if (dat.FarebasisesOnSegments?.Length > 0)
            {
                foreach (var onSegment in dat.FarebasisesOnSegments)
                {
                    for (var j = 0; j < onSegment.SegmentNumbers.Length; j++)
                    {
                        var f = bookRealFlightSegments.FirstOrDefault(x => x.LineNumber == onSegment.SegmentNumbers[j]);
                        if (f == null) continue;
                        onSegment.SegmentNumbers[j] = f.SegmentNumber;
                    }
                }
            }

            if (dat.Paxes.Length > 0 && passengers != null)
            {
                foreach (var pax in dat.Paxes)
                {
                    for (var j = 0; j < pax.PaxIndexes.Length; j++)
                    {
                        var f = passengers.FirstOrDefault(x => x.PaxIndexCryptic == pax.PaxIndexes[j]);
                        if (f == null) continue;
                        pax.PaxIndexes[j] = f.PaxIndex;
                    }
                }
            }

            if (dat.DiscountCodesOnPaxes?.Length > 0 && passengers != null)
            {
                foreach (var codeOnPaxes in dat.DiscountCodesOnPaxes)
                {
                    for (var j = 0; j < codeOnPaxes.PaxIndexes.Length; j++)
                    {
                        var f = passengers.FirstOrDefault(x => x.PaxIndexCryptic == codeOnPaxes.PaxIndexes[j]);
                        if (f == null) continue;
                        codeOnPaxes.PaxIndexes[j] = f.PaxIndex;
                    }
                }
            }

            pq.ApplyParsedCommand(dat, bookRealFlightSegments);
        }

		/// <summary>
		/// Rebuilds the penalties of the last PQs from a mini-rules reply; without pricing records
		/// it returns before touching any PQ.
		/// </summary>
		public static void ProcessMiniRulesReply(DataContext context, GdsBooking book, MiniRule_GetFromPricingRecReply miniRulesReply)
		{
			if (miniRulesReply?.mnrByPricingRecord == null) return;
			GdsFixedPQ[] pqs = book.GetLastPQs(context);
			foreach (var pq in pqs)
			{
				// Every last PQ starts with no penalties, so a PQ without a TST record in the
				// reply ends with an empty array.
				pq.Penalties = [];
			}
			
			foreach (var pricingRecord in miniRulesReply.mnrByPricingRecord)
			{
				// Only TST records that have rule groups are used; the PQ is matched by tattoo
				// against the record's unique reference.
				if (pricingRecord.pricingRecordId.referenceType == "TST" && pricingRecord.mnrRulesInfoGrp != null)
				{
					var pq = pqs.FirstOrDefault(x => x.Tattoo == pricingRecord.pricingRecordId.uniqueReference);
					if (pq == null)
						continue;

					var penalties = new List<GdsPenalty>();

					// Category "33" feeds common penalties and "31" change penalties, each for the
					// same four conditions, and each with its own pair of codes; a null result
					// means nothing was found.
					var newPenalty = CollectPenalty(pricingRecord, "33", "BDA", "BDX", PenaltyCategoryEnum.Common, PenaltyConditionEnum.BeforeDeparture);
					if (newPenalty != null) penalties.Add(newPenalty);

					newPenalty = CollectPenalty(pricingRecord, "33", "ADA", "ADX", PenaltyCategoryEnum.Common, PenaltyConditionEnum.AfterDeparture);
					if (newPenalty != null) penalties.Add(newPenalty);

					newPenalty = CollectPenalty(pricingRecord, "33", "BNA", "BNX", PenaltyCategoryEnum.Common, PenaltyConditionEnum.BeforeNoShow);
					if (newPenalty != null) penalties.Add(newPenalty);

					newPenalty = CollectPenalty(pricingRecord, "33", "ANA", "ANX", PenaltyCategoryEnum.Common, PenaltyConditionEnum.AfterNoShow);
					if (newPenalty != null) penalties.Add(newPenalty);

					newPenalty = CollectPenalty(pricingRecord, "31", "BDA", "BDX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.BeforeDeparture);
					if (newPenalty != null) penalties.Add(newPenalty);

					newPenalty = CollectPenalty(pricingRecord, "31", "ADA", "ADX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.AfterDeparture);
					if (newPenalty != null) penalties.Add(newPenalty);

					newPenalty = CollectPenalty(pricingRecord, "31", "BNA", "BNX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.BeforeNoShow);
					if (newPenalty != null) penalties.Add(newPenalty);

					newPenalty = CollectPenalty(pricingRecord, "31", "ANA", "ANX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.AfterNoShow);
					if (newPenalty != null) penalties.Add(newPenalty);

					// Existing penalties exist here only when an earlier record in this reply
					// already matched the same PQ; they are merged with the new ones by category
					// and condition.
					if (pq.Penalties?.Length > 0)
					{
						foreach (var pqPenalty in pq.Penalties)
						{
							// For a pair found in both, NotAllowed wins, an Unknown side gives way
							// to the other, and two known values are added, e.g. 50 plus 30 gives
							// 80.
							var p = penalties.FirstOrDefault(x => x.PenaltyCategory == pqPenalty.PenaltyCategory && x.PenaltyCondition == pqPenalty.PenaltyCondition);
							if (p == null)
								penalties.Add(pqPenalty);
							else if (p.PenaltyType == PenaltyTypeEnum.NotAllowed)
								continue; //already best, can't be better
							else if (pqPenalty.PenaltyType == PenaltyTypeEnum.Unknown)
								continue; //update value not allowed
							else if (pqPenalty.PenaltyType == PenaltyTypeEnum.NotAllowed)
							{
								penalties.Remove(p);
								penalties.Add(pqPenalty);
							}
							else if (p.PenaltyType == PenaltyTypeEnum.Unknown)
							{
								penalties.Remove(p);
								penalties.Add(pqPenalty);
							}
							else
								p.Value += pqPenalty.Value;
						}
					}
					// The merged list replaces the PQ's penalties.
					pq.Penalties = penalties.ToArray();

				}
			}
		}
	}
}
