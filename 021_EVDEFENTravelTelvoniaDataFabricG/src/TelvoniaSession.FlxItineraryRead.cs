/*
 * Reads a FLX PNRViewRS response into a GdsBooking and returns a FillDataResult. It first checks
 * the PNR identification, record locator and carrier locator. It then works out the creation and
 * ownership PCCs and the booking date, and moves the session to the booking's home PCC. After that
 * it fills, in order: form of payment, segments, passengers with contacts and seats, remarks,
 * ticketing and pricing time limits, SSRs, alerts, OSIs, tickets, PQs, fare baggage and optional
 * services. The session field _mctViolation is cleared on each call and set again when FLX info
 * texts report an MCT violation. Fare baggage depends on the PQs read just before it, so the later
 * steps must keep this order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;

using SoapWebServices.Telvonia.JallaNex;

using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {

        /// <summary>
        /// Missing elements end the read early with a FillDataResult carrying a message, not an
        /// exception; utcPqCreationDateWorkAround makes the response timestamp be passed to
        /// FlxFillPQs.
        /// </summary>
        public async Task<FillDataResult> FlxProcessItineraryReadAsync(DataContext context, PNRViewRS response, GdsBooking book, bool utcPqCreationDateWorkAround = false, CancellationToken ct = default(CancellationToken))
        {
            // Cleared per call so a violation found on an earlier read is not reported for this
            // one.
            _mctViolation = null;
            // One timestamp is taken for the whole read and reused as the answer date and, with
            // the workaround flag, as the PQ creation time.
            System.DateTime rsDateTime = book.WSAnswerDateUtc = DateTime.UtcNow;
            Log.ForContext<TelvoniaSession>().Debug("FlxProcessItineraryReadAsync called at {DateTime}", rsDateTime);

            if (book == null) throw new ArgumentNullException("book");

            try
            {
                if (response == null)
                {
                    // A null response is reported with the Error status, unlike the later
                    // missing-element cases.
                    return new FillDataResult(FillDataResultStatusEnum.Error, "FLX returned no PNRViewRS data due to error");
                }
                book.WSAnswerDateUtc = rsDateTime;

                // handle the error case
                var pnrIdentification = response.PNRIdentification;
                if (pnrIdentification == null)
                {
                    return new FillDataResult(true, "No PNRIdentification element found in PNRViewRS");
                }
                var infoGroup = response.InfoGroup;
                var forInfoList = infoGroup?.ForInfo;
                if (forInfoList != null)
                {
                    // Only info entries whose Source is "FLX" are searched, case-insensitively;
                    // several matching texts are joined with ", ", so texts A and B give "A, B".
                    var MCTViolation = forInfoList.Where(fi => fi.Source == "FLX").SelectMany(fi => fi.Text).Where(t => t != null && t.Contains("MCT violation", StringComparison.InvariantCultureIgnoreCase));
                    if (MCTViolation.Count() > 0) _mctViolation = string.Join(", ", MCTViolation);
                }
                string recordLocator = pnrIdentification.RecordLocator.Value;
                if (recordLocator == null)
                {
                    return new FillDataResult(true, "No RecordLocator element found in PNRViewRS");
                }
                // An empty booking PNR adopts the response locator, while a different non-empty
                // one stops the read so one booking is not filled from another PNR.
                if (string.IsNullOrEmpty(book.PNR)) book.PNR = recordLocator;
                else if (book.PNR != recordLocator)
                {
                    return LogFillDataResult("PNR in OrderViewRS doesn't match PNR of GdsBooking object");
                }

                // The Source element is used only when it is the single one
                PNRIdentificationSource TicketSource = pnrIdentification.Sources?.Count() == 1 ? pnrIdentification.Sources?.FirstOrDefault() as PNRIdentificationSource : null;
                // The carrier PNR is taken only when there is exactly one source; with two sources
                // book.CarrierPNR is left as it was. A mismatch is only logged and the response
                // value replaces the stored one.
                var CarrierPNRs = pnrIdentification.Sources?.Select(src => src.PNRIdentification?.RecordLocator?.Value);
                if (CarrierPNRs?.Count() == 1)
                {
                    string _CarrierPNR = CarrierPNRs.First();
                    if (!string.IsNullOrEmpty(book.CarrierPNR) && (book.CarrierPNR != _CarrierPNR)) Log.ForContext<TelvoniaSession>().Debug("CarrierPNR {PNR2} in OrderViewRS doesn't match CarrierPNR {PNR} of GdsBooking object, GdsBooking.CarrierPNR updated", _CarrierPNR, book.CarrierPNR);
                    book.CarrierPNR = _CarrierPNR;
                }

                string creationPCC = pnrIdentification.CreationPseudoCityCode;
                var ownershipPcc = pnrIdentification.Ownership?.PseudoCityCode;
                // Each PCC falls back to the other, so one present value fills both; if both are
                // null, SetBookInitialData falls back to the booking's stored PCCs.
                if (creationPCC == null)
                {
                    creationPCC = ownershipPcc;
                    Log.ForContext<TelvoniaSession>().Warning("No CreationPseudoCityCode element found, PCC={PCC} from from Ownership.PseudoCityCode", ownershipPcc);
                }
                else if (ownershipPcc == null) ownershipPcc = creationPCC;
                if (book.HomePCC != null && book.HomePCC != ownershipPcc) Log.ForContext<TelvoniaSession>().Warning("PNRViewRS response PCC={PCC} does not match GdsBooking.HomePCC={PCC}, GdsBooking HomePCC changed", ownershipPcc, book.CreationPcc);

                // booking date handling
                var cd = pnrIdentification.CreationDate?.Value;
                DateTime? bookDate = null;
                var creationTime = pnrIdentification.CreationTime?.Value;
                // The single source's creation date and time are used only when the top-level
                // CreationDate is absent.
                if (cd == null && TicketSource != null)
                {
                    cd = TicketSource.PNRIdentification?.CreationDate?.Value;
                    creationTime = TicketSource.PNRIdentification?.CreationTime.Value;
                    Log.ForContext<TelvoniaSession>().Debug("No CreationDate element in PNRViewRS, booking date set from Source's PNRIdentification.CreationDate");
                }
                if (cd != null)
                {
                    // FromDateAndTime combines the date with the optional time; a null result
                    // means they could not be parsed and ends the read.
                    bookDate = FromDateAndTime(cd.Value, creationTime, false);
                    if (bookDate == null)
                    {
                        return new FillDataResult(true, "Can't determine BookDate, can't parse CreationDate and CreationTime in PNRViewRS");
                    }
                }
                else if (book.BookDateUtc == DateTime.MinValue)
                {
                    // A response without a creation date is acceptable only when the booking
                    // already holds a UTC booking date.
                    return new FillDataResult(true, "No CreationDate element in PNRViewRS, can't determine booking date");
                }

                // FLX (ApplyUTC?) seems to be not implemented, so we better apply server-side conversion instead
                // It should be already converted in FromDateAndTime, but let's add a safety belt
                if (pnrIdentification.CreationDate?.UTCDateSpecified == true && pnrIdentification.CreationTime?.UTCTimeSpecified == true)
                {
                    // When both UTC flags are set, the UTC date plus the UTC time-of-day replaces
                    // the parsed value, for example a UTCTime of 14:30 gives 14:30 on UTCDate with
                    // Kind Utc. This only happens if the booking has no dates yet or its UTC date
                    // differs from the parsed one.
                    var bd = pnrIdentification.CreationDate.UTCDate;
                    var utctime = pnrIdentification.CreationTime.UTCTime;
                    if (book.BookDate == DateTime.MinValue && book.BookDateUtc == DateTime.MinValue || book.BookDateUtc != bookDate)
                    {
                        bookDate = bd + utctime.TimeOfDay;
                        bookDate = DateTime.SpecifyKind(bookDate.Value, DateTimeKind.Utc);
                    }
                }

                // The home place code is looked up by ownership PCC; a blank result is only logged
                // here.
                var homePlaceCode = Backend.GetHomePlaceCode(context, ownershipPcc);
                if (string.IsNullOrWhiteSpace(homePlaceCode)) Log.ForContext<TelvoniaSession>().Warning("Can't find HomePlace for PCC={PCC}, null value for homePlace will be used", ownershipPcc);

                if (bookDate != null)
                {
                    // A differing response date is only logged at this step.
                    if (book.BookDateUtc != DateTime.MinValue && book.BookDateUtc != bookDate.Value) Log.ForContext<TelvoniaSession>().Warning("PNRViewRS response CreationDate={rsBookDate} does not match GdsBooking.BookDateUtc={UTC}, GdsBooking BookDateUtc left unchanged", bookDate, book.BookDateUtc);
                }

                // The home PCC falls back from ownership PCC to creation PCC to the booking's
                // current HomePCC.
                book.SetBookInitialData(context, bookDate ?? book.BookDateUtc, creationPCC ?? book.CreationPcc, ownershipPcc ?? creationPCC ?? book.HomePCC, bookDate: null);
                // The switch happens before the remaining steps so they run under the booking's
                // home PCC rather than the session's current one.
                if (book.HomePCC != CurrentPCC)
                {
                    context.SetGdsRestriction(book.Id, GdsEnum.FLX, book.HomePCC);   // make sure a switch to HomePCC is not interrupted by another switch issued from another thread ...                    
                    await SwitchPccAsync(context, book.HomePCC, ct);
                }

                book.BookAuthor = pnrIdentification.CreationAgent;

                // payment ...
                var fop = response.BillingAndDeliveryData?.FormOfPayment?[0];                
                if (fop?.Items?.Length > 0)
                {
                    if (fop.Items.Length == 1)
                    {
                        var cc = fop.Items[0] as CreditCard9;
                        var ArbitraryPayment = fop.Items[0] as Other4;
                        if (cc != null)           // CC type
                        {
                            // The card's choice names and values are parallel arrays, paired by
                            // Zip; the first value of each kind is taken.
                            var ccItems = cc.ItemsElementName.Zip(cc.Items);
                            var card = new
                            {
                                CCCode = ccItems.FirstOrDefault(z => z.First == ItemsChoiceType227.CCCode).Second as CreditCardCCCode4,
                                AliasCC = ccItems.FirstOrDefault(z => z.First == ItemsChoiceType227.AliasCC).Second as string,
                                CCNumber = ccItems.FirstOrDefault(z => z.First == ItemsChoiceType227.CCNumber).Second as string,
                                TokenizedCardNumber = ccItems.FirstOrDefault(z => z.First == ItemsChoiceType227.TokenizedCardNumber).Second as string,
                                CVV = ccItems.FirstOrDefault(z => z.First == ItemsChoiceType227.CVV).Second as string
                            };

                            // The card code prefers CCCode over AliasCC, and the number prefers
                            // the token over the plain number. Month "12" and year "25" give
                            // "1225" with any '-' removed, so the FOP becomes
                            // "CC/VI/<number>/1225".
                            var cardCode = card.CCCode?.Value ?? card.AliasCC;
                            var cardNumber = card.TokenizedCardNumber ?? card.CCNumber;
                            var expireDate = cc.CCExpiration?.Month + cc.CCExpiration?.Year;
                            book.FOP = $"CC/{cardCode}/{cardNumber}/{expireDate.ReplaceAll("-", "")}";
                        }
                        else
                        {
                            // Only "CASH" is recognised among other payment values; anything else
                            // leaves book.FOP unchanged.
                            if (ArbitraryPayment != null)
                            {
                                if (ArbitraryPayment.Value == "CASH") book.FOP = "CASH";
                                else Log.ForContext<TelvoniaSession>().Debug("Unknown or unsupported Payment.Other value(s)");
                            }
                        }

                    }
                    else
                    {
                        Log.ForContext<TelvoniaSession>().Warning("Only one FOP per PNR currently supported");
                    }
                }
                // fill segments ...
                var rsSegs = GetRSSegments(response, out Flight9[] fds);
                // Departure comes from the first flight and destination from the last flight's
                // arrival; with no flights both become null.
                book.DepartureCode = fds?.FirstOrDefault()?.Departure.AirportCode;
                book.DestinationCode = fds?.LastOrDefault()?.Arrival.AirportCode;

                var bookSegments = FlxFillBookSegments(context, book, response);

                // fill travelers ...
                var fprs = response.Traveler;
                // Segments are already filled at this point, so a response without travelers
                // returns with only partial booking data.
                if (fprs == null)
                {
                    return new FillDataResult(true, "No Travelers in PNRViewRS");
                }


                // FlxReadBookPassengers fills this list alongside the passengers it returns.
                var xml4IntegratedPax = new List<GdsPassenger>();
                var bookPassengers = FlxReadBookPassengers(context, book, fprs, xml4IntegratedPax);
                var contacts = new List<EmailInfo>();
                var phoneNumbers = new List<PhoneInfo>();
                FlxFillBookContacts(book, response, fprs, contacts, phoneNumbers);
                // Seats are set on the passenger objects before SetPassengers so the booking
                // receives passengers and seats together.
                FlxFillSeats(response, bookPassengers);
                book.SetPassengers(bookPassengers, contacts.ToArray());


                // fill general remarks
                var rems = response.GeneralRemark;
                if (rems != null)
                {
                    // Remarks are numbered from 1 in response order; the second remark from PCC
                    // ABC by agent XY starts "2/ABC/XY" followed by date and time, with the remark
                    // text on the next line.
                    var grs = rems.Select((r, index) => new GdsRemark(r.RemarkIdentifier, index + 1, GdsRemarkTypeEnum.General, null, $"{index + 1}/{r.PseudoCityCode}/{r.AgentSignature} {r.RecordDate} {r.RecordTime}{Environment.NewLine}{r.Value}", null, null)).ToArray();
                    book.SetRemarks(grs, null);
                }

                var fareGroups = response.FareGroup;
                if (fareGroups == null) Log.ForContext<TelvoniaSession>().Warning("No AirGroup element found in PNRViewRS");
                // TicketByDate values are gathered from every traveler group of every fare group
                // and are converted lazily; the earliest is used below.
                IEnumerable<DateTime?> _TicketByDateValues = fareGroups?.Where(fg => fg.TravelerGroup != null)
                    .SelectMany(fg => fg.TravelerGroup.Select(tg => tg.FareRules.TicketByDate))
                    .Where(td => td != null)
                    .Select(td => FromDateAndTime(td.Value, td.Time, false));


                // PriceGuaranteeTimeLimit
                IEnumerable<DateTime> _FarePriceGuaranteeTimeLimitValues = fareGroups?.Where(td => td.PriceGuaranteeTimeLimit?.UTCDateSpecified == true)
                    .Select(td => (td.PriceGuaranteeTimeLimit.UTCDate + (
                    td.PriceGuaranteeTimeLimit.UTCTimeSpecified ? td.PriceGuaranteeTimeLimit.UTCTime.TimeOfDay : new TimeSpan(0)
                    )));

                // Min over nullable dates skips nulls and gives null for an empty sequence. The
                // non-nullable guarantee limits need the Any check because their Min throws when
                // empty.
                DateTime? _TicketByDateValue = _TicketByDateValues?.Min();
                DateTime? _FarePriceGuaranteeTimeLimit = _FarePriceGuaranteeTimeLimitValues?.Any() == true ? _FarePriceGuaranteeTimeLimitValues.Min() : null;

                // With this setting the stored guarantee limit is ignored, and the pricing TTL is
                // cleared below.
                if (TelvoniaSettings.TelvoniaIgnoreStoredFarePriceGuaranteeTimeLimit) _FarePriceGuaranteeTimeLimit = null;


                var homePlace = book.GetHomePlace(context);
                if (homePlace == null)
                {
                    // This exception is caught at the end of the method and becomes an error
                    // result.
                    throw new ApplicationException($"Cannot find Place/Time zone information for PCC {ownershipPcc} or PCC credentials are not configured properly");
                }

                if (_TicketByDateValue != null)
                {
                    // TicketByDate is treated as the home place's local time and converted to UTC;
                    // the guarantee limit is already UTC and is only floored to whole minutes.
                    _TicketByDateValue = homePlace.LocalTimeToUtc(context, _TicketByDateValue.Value);
                }
                if (_FarePriceGuaranteeTimeLimit != null)
                {
                    _FarePriceGuaranteeTimeLimit = _FarePriceGuaranteeTimeLimit.Value.FloorToMinutes();
                }


                // A missing or MinValue TicketByDate clears the TTL instead of setting one.
                if (_TicketByDateValue != null && _TicketByDateValue != DateTime.MinValue) book.SetTtl(context, DateTime.SpecifyKind(_TicketByDateValue.Value, DateTimeKind.Utc), "Fare parameter TicketByDate");
                else book.SetTtl(context, (TtlCalculations.ParseTtlTextsResult)null);
                if (_FarePriceGuaranteeTimeLimit != null) book.SetPricingTtl(context, DateTime.SpecifyKind(_FarePriceGuaranteeTimeLimit.Value, DateTimeKind.Utc), "Fare parameter PriceGuaranteeTimeLimit");
                else book.SetPricingTtl(context, null, "");

                // FLX remark SSRs to book object
                FlxFillBookSSRs(book, response);

                // FLX Alerts to book object
                try
                {
                    FlxFillBookAlerts(book, response);
                }
                catch (Exception ex)
                {
                    throw;
                }
                // FLX OSIs to book object
                FlxFillBookOSIs(book, response);

                // FLX Tickets to book object
                await FlxFillBookTicketTiny(context, book, response, pnrIdentification, fprs, ct);

                // The ghost-ticket analysis of TKNE SSRs runs only when the GDS setting enables
                // it.
                if (TelvoniaSettings.TelvoniaAnalyzeTKNEsForGhosts)
                {
                    await ProcessSSRsForGhostTickets(context, book, ct);
                }
                else
                {
                    Log.ForContext<TelvoniaSession>().Information("TKNE SSRs analysis for ghost tickets skipped due to GDS settings");
                }

                // GDS fares and fixed PQs
                var pqs = await FlxFillPQs(context, book, utcPqCreationDateWorkAround ? rsDateTime : null, response, ct);
                book.SetPQs(context, pqs);

                // Special request for fast baggage read. Obtain baggage info out of FlxFillBookTicketTiny as it asynchronously updates DB
                var allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, book, null, true);
                var allBaggage = (await book.GetAllBaggageAsync(context, true, ct).ConfigureAwait(false)).ToList();

                // clear all baggages as not processed in FLX branch
                foreach (var baggage in allBaggage)
                {
                    baggage.FareBaggage = null;
                    if (baggage.ExtraBaggage != null)
                    {
                        foreach (var extra in baggage.ExtraBaggage) extra.IsMissed = true;
                    }
                }

                if (pqs != null)
                {
                    foreach (var paxOnSegment in allPaxOnSegments)
                    {
                        // Stored baggage is matched by passenger index and the segment
                        // descriptor's string hash.
                        var baggage = allBaggage.FirstOrDefault(paxBaggage => paxBaggage.PaxIndex == paxOnSegment.PaxIndex && paxBaggage.SegmentHash == FlightSegmentDescriptorHelper.GetStringHash(paxOnSegment.SegmentDescriptor));
                        // The first PQ containing the passenger is used; passengers in no PQ are
                        // skipped.
                        var pq = pqs.FirstOrDefault(p => p.PaxIndexes.Contains(paxOnSegment.PaxIndex));
                        if (pq == null)
                        {
                            continue;
                        }
                        var flightSegment = pq.FlightSegmentValuedDescriptors.FirstOrDefault(s => (FlightSegmentDescriptor)s == paxOnSegment.SegmentDescriptor);
                        // A segment missing from the PQ keeps a cleared allowance.
                        if (flightSegment == null)
                        {
                            continue;
                        }
                        var fareBasis = flightSegment.FareBasis;
                        // The allowance is built from the segment's baggage value and its first
                        // bag description whose fee is null or zero.
                        var freeBaggageAllowance = new EVDEFEN.Travel.DataFabric.FareBaggageAllowance(new BaggagePiece[]{
                                           new BaggagePiece(flightSegment.Baggage, flightSegment.BagDescriptions?.FirstOrDefault(x => x.Fee == null || x.Fee.IsZero))
                                        }, fareBasis);
                        if (baggage == null)
                        {
                            // A new baggage record is created and added when the combination had
                            // none.
                            baggage = new PassengerBaggage(book.Id, paxOnSegment.PaxIndex, FlightSegmentDescriptorHelper.GetStringHash(paxOnSegment.SegmentDescriptor));
                            allBaggage.Add(baggage);
                        }
                        baggage.FareBaggage = freeBaggageAllowance;
                    }

                    // Baggage is written only when PQs were read; with null PQs the cleared state
                    // is not saved here.
                    await book.SetAllBaggageAsync(context, allBaggage.ToArray(), ct).ConfigureAwait(false);
                }

                await FlxFillOptionalServicesAndEMDsAsync(context, book, response, ct).ConfigureAwait(false);
                // Save all routes from book to routes and routehistories queues for performance reporting -
                await GdsBackendBase.UpdateBookRoutesAsync(context, book, ct: ct).ConfigureAwait(false);


                AfterBookingRead(context, book);
                // The read-back state is now current, so no booking parts are marked as changed.
                BookingChangedParts = GdsBookingPartEnum.None;
                var res = await Task.FromResult(new FillDataResult(book));


                return res;
            }
            catch (System.ApplicationException ex)
            {
                // Only ApplicationException, including the home place failure above, becomes an
                // error result; other exceptions reach the caller.
                return new FillDataResult(true, "Error parsing PNR XML - " + ex.Message);
            }
        }
    }
}
