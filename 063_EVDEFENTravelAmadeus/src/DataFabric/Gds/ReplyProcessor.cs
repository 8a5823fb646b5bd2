using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class ReplyProcessor
    {
        /// <summary>
        /// Вытягиваем данные о багаже из пассажиров и заполняем в соответствующие PQ.
        /// Должно быть вызвано после PQ и Passenger.
        /// </summary>
        private static async System.Threading.Tasks.Task<GdsFixedPQ[]> FillFareBaggageAsync(
			DataContext context, GdsBooking book,
            System.Threading.CancellationToken ct)
        {
            // Only the latest quotes are matched, and the same array is returned to the caller.
            var pqs = book.GetLastPQs(context);
            var allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, book);
            // For NDC bookings the default query can come back empty, so it is repeated with the
            // alternative arguments.
            if (allPaxOnSegments.Count == 0 && book.UseNdc)
                allPaxOnSegments = PaxOnSegment.GetAllCombinations(context, book, null, true, true);

            var bookBaggage =
	            (await book.GetAllBaggageAsync(context, true, ct).ConfigureAwait(false))
	            .ToList();

            // Every existing record is reset first: fare baggage is cleared and each extra
            // allowance is flagged missed. Pairs that no quote covers therefore keep no stale fare
            // baggage.
            foreach (var baggage in bookBaggage)
            {
                baggage.FareBaggage = null;
                if (baggage.ExtraBaggage != null)
                {
                    foreach (var baggageAllowance in baggage.ExtraBaggage)
                    {
                        baggageAllowance.IsMissed = true;
                    }
                }
            }

            foreach (var paxOnSegment in allPaxOnSegments)
            {
                var baggage = bookBaggage.FirstOrDefault(x => x.EqualPaxSegment(paxOnSegment));
                // This takes the first quote covering both the passenger and the segment. Pairs
                // without such a quote, or whose segment is not in the quote's valued list, are
                // skipped and stay cleared.
                var pq =
                    pqs.FirstOrDefault(
                        x =>
                            x.HasPax(paxOnSegment.PaxIndex) &&
                            x.HasSegment(paxOnSegment.SegmentDescriptor));
                if (pq == null)
                {
                    // этого пассажира нет в этом PNR
                    continue;
                }
                var pqSegment =
                    pq.FlightSegmentValuedDescriptors.FirstOrDefault(
                        x => x.Equals(paxOnSegment.SegmentDescriptor));
                if (pqSegment == null)
                {
                    // этого сегмента нет в этом PNR
                    continue;
                }

                var fareBasis = pqSegment.FareBasis;
                FareBaggageAllowance baggageAllowance = null;
                // Without a fare basis no allowance is built, and the pair's fare baggage ends up
                // null.
                if (fareBasis != null)
                {
                    // The piece uses the first free bag description, meaning one with no fee or a
                    // zero fee. When there is none, or no descriptions at all, the description is
                    // null.
                    var f = new BaggagePiece[] { new BaggagePiece(pqSegment.Baggage, pqSegment.BagDescriptions?.FirstOrDefault(x => x.Fee == null || x.Fee.IsZero)) };
                    baggageAllowance = new FareBaggageAllowance(f, fareBasis);
                }

                // A pair with no stored record gets a new one keyed by booking, pax index and
                // segment hash. It is added to the list so the single save below writes it too.
                if (baggage == null)
                {
                    baggage = new PassengerBaggage(book.Id, paxOnSegment.PaxIndex, FlightSegmentDescriptorHelper.GetStringHash(paxOnSegment.SegmentDescriptor));
                    bookBaggage.Add(baggage);
                }

                baggage.FareBaggage = baggageAllowance;
                baggageAllowance = null;
            }

            // All records, matched or not, are written in one call.
            await book.SetAllBaggageAsync(context, bookBaggage.ToArray(), ct).ConfigureAwait(false);

            // Per-type baggage on real segments comes from each quote's valued segment. Pax types
            // other than ADT, CHD and INF leave the segment unchanged. When several quotes of one
            // type cover a segment, the last one wins.
            var realFlightSegments = book.GetRealFlightSegments(context);
            foreach (var pq in pqs)
            {
                foreach (var segInfo in pq.FlightSegmentValuedDescriptors)
                {
                    var fseg = realFlightSegments.FirstOrDefault(fs => segInfo.Equals(fs));
                    if (fseg != null)
                    {
                        if (PaxTypesComparer.Default.Equals(pq.PaxType, "ADT"))
                            fseg.BaggageADT = segInfo.Baggage?.Value;
                        else if (PaxTypesComparer.Default.Equals(pq.PaxType, "CHD"))
                            fseg.BaggageCHD = segInfo.Baggage?.Value;
                        else if (PaxTypesComparer.Default.Equals(pq.PaxType, "INF"))
                            fseg.BaggageINF = segInfo.Baggage?.Value;
                    }
                }
            }

            return pqs;
        }

        /// <summary>
        /// Returns the first three characters of the office id. For example, "ABCXY1234" gives
        /// "ABC". Ids of three characters or fewer, and null, give null.
        /// </summary>
        public static string GetHomePlaceCode(string officeId)
        {
            if (officeId != null && officeId.Length > 3)
            {
                return officeId.Substring(0, 3);
            }
            else
            {
                return null;
            }
        }

#if false // repeat of SetPnrReply in ReplyProcessor.PnrReply.cs (the PNR reply read that ProcessBookReplyAsync calls); written against another generation: its ten helpers exist nowhere, and it always returns false
        /// <summary>
        /// Only the parts selected in readParts are applied. Commissions from TC2/TC3 elements are
        /// appended to the caller's list. The method always returns false.
        /// </summary>
        private static async System.Threading.Tasks.Task<bool> SetPnrReplyAsync(
	        DataContext context,
	        AmadeusSession session,
	        GdsBooking book,
	        webservices.amadeus.PNR_Reply6 reply,
	        GdsBookingPartEnum readParts,
	        List<BookCommission> commissions,
            System.Threading.CancellationToken ct)
        {
            // Passengers come from the reply only when that part is requested and traveller info
            // is present. An empty parse leaves the stored passengers untouched.
            if (readParts.HasFlag(GdsBookingPartEnum.Passengers) && reply.travellerInfo != null)
            {
                var passengers = GdsPassenger.Parse(context, reply);
                if (passengers.Count > 0)
                    await book.SetPassengersAsync(context, passengers, ct).ConfigureAwait(false);
            }
            else if (reply.GeneralErrorInfo == null)
            {
                // If passengers are not read from the reply and the reply carries no general
                // error, they are taken from NDC data instead.
                NdcReplyProcessor.SetNdcPassengers(context, book, ct);
            }
            if (readParts.HasFlag(GdsBookingPartEnum.Info) && reply.dataElementsMaster != null)
            {
                foreach (var x in reply.dataElementsMaster.dataElementsIndiv)
                {
                    CurrencyRate currencyRate;
                    switch (x.elementManagementData.segmentName)
                    {
                        case "RF":
                            // After a "CRS " prefix only the next two characters are kept. Other
                            // text is stored as is, and blank text is passed on as well.
                            var crsOrStr = (string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext;
                            if (!string.IsNullOrWhiteSpace(crsOrStr))
                                if (crsOrStr.StartsWith("CRS "))
                                    crsOrStr = crsOrStr.Substring(4, 2);
                            await book.SetCrsCodeAsync(context, crsOrStr, ct).ConfigureAwait(false);
                            // An action code is stored only when it is not blank.
                            var actionCode = (string)x.otherDataFreetext?.FirstOrDefault()?.freetextDetail?.subjectQualifier;
                            if (!string.IsNullOrWhiteSpace(actionCode))
                                await book.SetActionCodeAsync(context, actionCode, ct).ConfigureAwait(false);
                            break;
                        case "FM":
                            // The first three characters of the text are dropped before trimming.
                            // When the text is null, null is passed on.
                            await book.SetDelAgreementAsync(context, ((string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext)?.Substring(3).Trim(), ct).ConfigureAwait(false);
                            break;
                        case "IS":
                            var to = ((string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext)?.Trim();
                            if (!String.IsNullOrWhiteSpace(to))
                            {
                                await book.SetDssBlockCodeAsync(context, to, ct).ConfigureAwait(false);
                            }
                            break;
                        case "IB":
                            // With free text present, the trimmed non-blank text becomes the group
                            // PNR and the case ends. With no text, control passes to the FM
                            // handling, which receives null.
                            to = (string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext;
                            if (to != null)
                            {
                                to = ((string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext)?.Trim();
                                if (!String.IsNullOrWhiteSpace(to))
                                {
                                    await book.SetGroupPnrAsync(context, to, ct).ConfigureAwait(false);
                                }
                                break;
                            }
                            goto case "FM";
                        case "SSR":
                            if (x.otherDataFreetext != null)
                            {
                                var bookUid =
		                                (await GdsBooking.GetUidByPnrAsync(context, book.PNR, ct).ConfigureAwait(false));
                                var ssrs = GdsBookingSsr.ParseFromString(context, bookUid, x.otherDataFreetext[0].longFreetext);
                                await book.SetSsrsAsync(context, ssrs, ct).ConfigureAwait(false);
                            }
                            break;
                        case "FP":
                            if (x.otherDataFreetext != null)
                            {
                                // Forms of payment are replaced only when parsing returns a
                                // result.
                                var fops = FormOfPayment.Parse(x.otherDataFreetext[0].longFreetext);
                                if (fops != null)
                                    await book.SetFopsAsync(context, fops, ct).ConfigureAwait(false);
                            }
                            break;
                        case "ES":
                            to = (string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext;
                            await book.SetBookLanguageAsync(context, to, ct).ConfigureAwait(false);
                            break;
                        case "FTI":
                            if (x.otherDataFreetext != null)
                            {
                                await book.SetAutoTicketingTimeAsync(context, x.otherDataFreetext[0].longFreetext, ct).ConfigureAwait(false);
                            }
                            break;
                        case "FW":

	                        // FW and TC are handled alike: the free text is parsed as a currency
	                        // rate and applied to the booking.
	                        currencyRate =
		                        await FareCalculationProcessor.TryParseCurrencyRateAsync(
			                        context,
			                        (string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext, ct).ConfigureAwait(false);
	                        currencyRate.TryApply(book);
	                        break;

                        case "TC":
	                        currencyRate =
		                        await FareCalculationProcessor.TryParseCurrencyRateAsync(
			                        context, (string)x.otherDataFreetext?.FirstOrDefault()?.longFreetext, ct).ConfigureAwait(false);
	                        currencyRate.TryApply(book);
	                        break;

                        case "FXP":
                            if (x.otherDataFreetext != null)
                                await book.SetOptionsAsync(context, x.otherDataFreetext[0].longFreetext, ct).ConfigureAwait(false);
                            break;
                        case "FXX":
                            if (x.otherDataFreetext != null)
                                await book.SetOptionsAsync2(context, x.otherDataFreetext[0].longFreetext, ct).ConfigureAwait(false);
                            break;
                        case "RM":
                            if (x.otherDataFreetext != null)
                            {
	                            // Prefixes are tested in this order, and the first one that
	                            // matches hands the remark to its helper and ends the element.
	                            if (x.otherDataFreetext[0].longFreetext.StartsWith("*BT*"))
	                            {
		                            BigTicketHelper.SetBigTicketTimeLimit(context, book, x.otherDataFreetext[0]);
		                            break;
	                            }

	                            if ((x.otherDataFreetext[0].longFreetext.StartsWith("*TTL/")) ||
	                                (x.otherDataFreetext[0].longFreetext.StartsWith("*SPECIAL SERVICES SECURITY INFORMATION/")))
	                            {
		                            SpecialServiceSecurityInformationHelper.SetSpecialServiceSecurityInformation(context,
			                            book,
			                            x.otherDataFreetext[0]);
		                            break;
	                            }

	                            if (x.otherDataFreetext[0].longFreetext.StartsWith("/WL*"))
	                            {
		                            WaitListMessageHelper.SetWaitListMessageTimeLimit(context, book, x.otherDataFreetext[0]);
		                            break;
	                            }

	                            if (x.otherDataFreetext[0].longFreetext.StartsWith("*RQ*"))
	                            {
		                            RequestMessageHelper.SetRequestMessageTimeLimit(context, book, x.otherDataFreetext[0]);
		                            break;
	                            }

	                            if (Regex.IsMatch(x.otherDataFreetext[0].longFreetext, @"^\*(26|72|07|FA|RI|TK)"))
		                            // коды для RM, которые обрабатываются где-то дальше
		                            break;

	                            // The pattern is anchored at both ends, so there is at most one
	                            // match and it covers the whole remark. For example,
	                            // "XX/1500.00RUB/ABC 1-3" gives airline "XX/" (the slash is inside
	                            // the group), fee "1500.00RUB", code "ABC" and segment "1-3".
	                            var matches =
		                            Regex.Matches(x.otherDataFreetext[0].longFreetext, @"^(?<airline>[A-Z0-9]{2,3}/)?(?<fee>\d+\.?\d*\.?[A-Z]{3})(/(?<code>[A-Z0-9]+))?\s+(?<segment>\d+(-\d+)?)$");
	                            if (matches.Count == 1)
	                            {
		                            var match = matches[0];
		                            await book.AddBookFeeAsync(context, new BookFee
		                            {
			                            Airline = match.Groups["airline"].Success
				                            ? match.Groups["airline"].Value
				                            : null,
			                            Code = match.Groups["code"].Success ? match.Groups["code"].Value : null,
			                            Fee = new MoneyValue(match.Groups["fee"].Value),
			                            Segment = match.Groups["segment"].Value
		                            }, ct).ConfigureAwait(false);
	                            }
	                            else
	                            {
		                            // Any other remark is parsed as a booking message. Each flag
		                            // set in the result sends its own telegram, so several flags
		                            // give several telegrams.
		                            var additional =
			                            await BookMessageHelper.ParseBookMessageAsync(context, book,
					                            x.otherDataFreetext[0].longFreetext)
				                            .ConfigureAwait(false);
		                            if ((additional & BookMessages.ValidatingAirline) != 0)
			                            await BookMessageHelper.SendTelegrammAsync(context, book,
					                            BookMessages.ValidatingAirline)
				                            .ConfigureAwait(false);
		                            if ((additional & BookMessages.NotUsablesBaggageInfo) != 0)
			                            await BookMessageHelper.SendTelegrammAsync(context, book,
					                            BookMessages.NotUsablesBaggageInfo)
				                            .ConfigureAwait(false);
		                            if ((additional & BookMessages.MixedSegmentClasses) != 0)
			                            await BookMessageHelper.SendTelegrammAsync(context, book,
					                            BookMessages.MixedSegmentClasses)
				                            .ConfigureAwait(false);
		                            if ((additional & BookMessages.OptionsNotUsables) != 0)
			                            await BookMessageHelper.SendTelegrammAsync(context, book,
					                            BookMessages.OptionsNotUsables)
				                            .ConfigureAwait(false);
	                            }

                            }
                            break;
                        case "TC2":
                        case "TC3":
                            if (x.otherDataFreetext == null) break;
                            var commLine = x.otherDataFreetext[0].longFreetext;
                            // TC FORMAT FOR FQ - TC FQ-UK2G 5BQ5164E CUT06DEC AAA-FRA AAA-DME
                            // TC FORMAT - TC CAS/UZS/0/0/Y/0/0/0.0/0/0/NEW//
                            // Также варианты - /TP2/I0,5/PS/I1/RCC, /TP2I1/RCC, /ZZ, /ZZ5(ZZ01), /IC, /IC1
                            if (Regex.IsMatch(commLine, @"^PCT:"))
                            {
                                // For example, "PCT: XX/5,5/" gives param1 "5,5/", and removing
                                // the slashes leaves "5,5" to be checked as a percentage.
                                var tcMatch = Regex.Match(commLine, @"^PCT:\s*(?<param0>\w+)\s*/(?<param1>[\w/,]*)(/\D+)?");
                                if (tcMatch.Success)
                                {
                                    TryAddBookCommission(context, "Pnr.Reply.Tc3.Commission", commissions, ((String)tcMatch.Groups["param1"].Value).Replace("/", ""));
                                }
                            }
                            else if (commLine.StartsWith("TC FQ-"))
                            {
                                // This takes the word after the first hyphen. With the FQ sample
                                // above, that is "UK2G".
                                var tcMatch = Regex.Match(commLine, @"-(?<param>\w+)");
                                if (tcMatch.Success)
                                {
                                    TryAddBookCommission(context, "Pnr.Reply.Tc.FQ.Commission", commissions, ((String)tcMatch.Groups["param"].Value));
                                }
                            }
                            else if (commLine.Contains("ZENBEVIA 1A CMS TI"))
                            {
                                // Exactly one character of any kind follows the space after TI.
                                // The code then runs up to "(" or the end of the line.
                                var tcMatch = Regex.Match(commLine, @"CMS\s+TI\s.(?<param>\w+)(\(|$)");
                                if (tcMatch.Success)
                                {
                                    TryAddBookCommission(context, "Pnr.Reply.Cms.Commission", commissions, ((String)tcMatch.Groups["param"].Value));
                                }
                            }
                            else if (commLine.StartsWith("TC "))
                            {
                                // Each code found in the line is offered as a separate commission.
                                var a = tryExtractCodes(commLine);
                                if (a.Count > 0)
                                {
                                    foreach (var p in a)
                                    {
                                        TryAddBookCommission(context, "Pnr.Reply.Tc_.Commission", commissions, (String)p);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            return false;
        }
#endif

        /// <summary>
        /// Collects codes from the first CUT token and then from the first USE token of a TC line.
        /// With the FQ sample, "CUT06DEC" yields "06DEC". A line with neither token gives an empty
        /// collection.
        /// </summary>
        private static System.Collections.Specialized.StringCollection tryExtractCodes(String src)
        {
            var a = new System.Collections.Specialized.StringCollection();
            var m = Regex.Match(src, @"CUT(?<cut>\d{2}\w{3}(\(\d{2}\w{3}\))?)");
            var currentCode = "";
            if (m.Success)
            {
                foreach (Capture n in m.Groups["cut"].Captures)
                {
                    var c = n.Value;
                    var p = Regex.Split(c, @"[\(\)]");
                    switch (p.Length)
                    {
                        case 1:
                            if (currentCode != "")
                            {
                                a.Add(currentCode);
                            }
                            currentCode = p[0];
                            break;
                        case 2:
                            currentCode = currentCode.Substring(0, currentCode.Length - 5) + p[1] + " ";
                            break;
                        default:
                            System.Diagnostics.Debug.Assert(false);
                            break;
                    }
                }
                if (currentCode != "")
                {
                    a.Add(currentCode);
                }
            }
            var m2 = Regex.Match(src, @"USE(?<cut>\d{2}\w{3})[A-Z]{3}>[A-Z]\d+");
            if (m2.Success)
            {
                foreach (Capture n in m2.Groups["cut"].Captures)
                {
                    a.Add(n.Value);
                }
            }
            return a;
        }

        private static void TryAddBookCommission(
	        DataContext context, string source,
            List<BookCommission> commissions, string commissionRaw)
        {
            // Blank input is ignored. "PCT" is removed wherever it appears, and the trimmed text
            // itself (not the parsed number) is stored, but only if it parses as a percentage.
            // Otherwise it is logged with its source when error logging is on.
            if (string.IsNullOrWhiteSpace(commissionRaw)) return;
            commissionRaw = commissionRaw.Trim().Replace("PCT", "");
            if (PourcentageHelper.TryParse(context, commissionRaw, out decimal _))
            {
                commissions.Add(new BookCommission(commissionRaw));
            }
            else
                Serilog.Log.Error("{Source}:{Name}:{Value}", source, nameof(commissionRaw), commissionRaw);
        }

        public static async System.Threading.Tasks.Task UpdateSegmentsAsync(
			DataContext context,
            AmadeusSession session, string bookId, string pnr, bool useNdc,
            webservices.amadeus.PNR_Reply6 reply,
            List<GdsSegment> bookSegments,
            System.Threading.CancellationToken ct)
        {
            // Every segment starts flagged missed. Only itinerary items qualified "ST" are passed
            // to AddSegmentAsync.
            foreach (var x in bookSegments)
                x.IsMissed = true;

            if (reply.originDestinationDetails != null)
            {
                foreach (var odd in reply.originDestinationDetails)
                {
                    if (odd.itineraryInfo != null)
                    {
                        foreach (var ii in odd.itineraryInfo)
                        {
                            if (ii.elementManagementItinerary.reference.qualifier == "ST")
                            {
                                await SegmentReplyProcessor.AddSegmentAsync(
	                                context, session, bookId, pnr,
	                                bookSegments, reply, ii, ct).ConfigureAwait(false);
                            }
                        }
                    }
                }
            }
            if (useNdc)
            {
                foreach (var segment in bookSegments.OfType<GdsFlightSegment>())
                {
                    // Without the stored NDC order response, every flight segment of an NDC
                    // booking is treated as NDC and its ticketable flag is left as it is.
                    var ndcOrder = context["GdsNdcOrderResponse"] as webservices.amadeus.AMA_TravelOrderViewRS;
                    if (ndcOrder != null)
                    {
                        segment.IsNdc =
                            NdcReplyProcessor.IsNdcSegment(ndcOrder,
                                segment);
                        // Ticketability is looked up only for segments the order marks as NDC.
                        if (segment.IsNdc == true)
                            segment.IsTicketable =
                                NdcReplyProcessor.IsSegmentTicketable(ndcOrder, segment);

                    }
                    else
                        segment.IsNdc = true;

                }
            }
        }

        /// <summary>
        /// Returns true when the TST reply has a fare list. With no fare list, every stored quote
        /// is marked deleted and false is returned.
        /// </summary>
        private static bool SetPqsFromTst(DataContext context, GdsBooking book,
            webservices.amadeus.PNR_Reply6 pnrReply,
            webservices.amadeus.Ticket_DisplayTSTReply tstReply,
            List<BookCommission> commissions,
            Place sessionPlace)
        {
            var pqs = new List<GdsFixedPQ>(book.GetPQs(context));
            if (tstReply.fareList != null)
            {
                // Quotes whose number has no fare in the reply are marked deleted but stay in the
                // list, so SetPQs stores them with that status.
                pqs.Where(
                    pq =>
                    {
                        var pqRef = GetPqNumber(pq);
                        return tstReply.fareList.All(x => x.fareReference.uniqueReference != pqRef);
                    }).ForEach(
                        gdsPq => gdsPq.Status = GdsPQStatusEnum.Deleted);

                foreach (var fare in tstReply.fareList)
                {
                    // Fares are matched to quotes by tattoo, which is the fare reference written
                    // in invariant culture. A matched quote is replaced by the filled one, and a
                    // fare without a quote is appended.
                    var pqTattoo = fare.fareReference.uniqueReference.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    var pq = pqs.FirstOrDefault(p => p.Tattoo == pqTattoo);
                    var fillPq = AmadeusDateHelper.FillGdsPQ(context, book, pnrReply, pq, fare, sessionPlace);
                    if (pq != null)
                        pqs.Remove(pq);
                    pqs.Add(fillPq);
                }
                book.SetPQs(context, pqs);
                var lastPqs = book.GetLastPQs(context);
                // Every last quote loses its commission first, so a quote that no commission fits
                // ends with none rather than a stale value.
                foreach (var pq in lastPqs)
                    pq.Commission = null;
                if (commissions?.Count > 0)
                {
                    var realFlightSegments = book.GetRealFlightSegments(context);
                    foreach (var pq in lastPqs)
                    {
                        // This picks the first commission whose segment tattoos all belong to the
                        // quote and whose pax tattoos are all among the quote's pax indexes. An
                        // empty tattoo list on either side matches any quote, so the order of the
                        // commissions list decides which one wins.
                        var c = commissions.FirstOrDefault(x =>
                        {
                            bool SegmentsAreEquals() => x.SegmentTattoos.All(tt =>
                                pq.SegmentTattoos(realFlightSegments).Any(stt => stt == tt));
	                        return ((x.SegmentTattoos.Length == 0) || SegmentsAreEquals()) &&
                                   ((x.PaxTattoos.Length == 0) ||
                                    x.PaxTattoos.All(tt => pq.PaxIndexes.Any(ptt => ptt == tt)));
                        });
                        if (c != null)
                            pq.Commission = c.CommissionValue;
                    }
                }

                var logger = Serilog.Log.ForContext("SourceContext", "1A:SetPqsFromTst");
                foreach (var pq in GdsBooking.SortPQsAsc(lastPqs))
                {
                    // Time limit for all exchange is the same since 24 aug 2015.
                    // So, just get minimal available ttl
                    if (pq.LastTicketingDate.HasValue)
                    {
                        var ttl = pq.LastTicketingDate.Value;
                        // The booking limit only moves earlier. The check is strict, so an equal
                        // limit from a later quote keeps the earlier "TST #" label.
                        if (!book.BookingTicketingTimeLimit.HasValue || book.BookingTicketingTimeLimit.Value > ttl)
                        {
                            var oldTtl = book.BookingTicketingTimeLimit;
                            var oldTtlInfo = book.BookingTicketingTimeLimitInfo;
                            book.SetTtl(context, ttl, "TST #" + pq.Tattoo);

                            logger.Debug("Assigned TTL {Ttl} from TST #{Tst} for PNR {Pnr}. Old book TTL: {OldTtl} {OldTtlInfo}", ttl, pq.Tattoo, book.PNR, oldTtl, oldTtlInfo);
                        }
                    }

                    var realFlightSegments = book.GetRealFlightSegments(context);
                    foreach (var fsValue in pq.FlightSegmentValuedDescriptors)
                    {
                        if (fsValue.LastTicketingDate.HasValue)
                        {
                            var lastTicketingDate = fsValue.LastTicketingDate.Value;
                            // A segment limit with no time of day is read as the end of that day
                            // in the booking's home place. For example, 00:00 on a date becomes
                            // 23:59 local time on the same date and is then converted to UTC.
                            // Without a home place the midnight value is used as it is.
                            if (lastTicketingDate.TimeOfDay == TimeSpan.Zero)
                            {
                                var homePlace = book.GetHomePlace(context);
                                if (homePlace != null)
                                {
                                    lastTicketingDate = fsValue.LastTicketingDate.Value.AddHours(23).AddMinutes(59); lastTicketingDate = homePlace.LocalTimeToUtc(context, lastTicketingDate);
                                }
                            }

                            // This uses >=, unlike the quote check above, so a segment limit equal
                            // to the current one still replaces the source label with "SEG #...".
                            if (!book.BookingTicketingTimeLimit.HasValue || book.BookingTicketingTimeLimit.Value >= lastTicketingDate)
                            {
                                book.SetTtl(context, lastTicketingDate, "SEG #" + fsValue.GetTattoo(realFlightSegments));

                                logger.Debug("Assigned TTL {Ttl} from SEG #{Seg} for PNR {Pnr}", lastTicketingDate, fsValue.GetTattoo(realFlightSegments), book.PNR);
                            }
                        }
                    }
                }

                var tickets = book.GetTickets(context);
                for (int i = 0; i < tickets.Length; i++)
                {
                    var tkt = tickets[i];
                    if (string.IsNullOrWhiteSpace(tkt.TicketingCommand)) continue;
                    // Picks the quote range out of a ticketing command, for example "/T2/",
                    // "/T1-3/" or "/T1,2,4/".
                    var m = Regex.Match(tkt.TicketingCommand, @"/T(?<t>\d+|\d+-\d+|(\d+,)+\d+)/");
                    if (m.Success)
                    {
                        string[] errors;
                        var numbers = EVDEFEN.Travel.Processor.RangeNumbers.Parse(m.Groups["t"].Value, out errors, true);
                        if (errors.Length > 0)
                        {
                            logger.Debug("Errors on TicketingCommand parsing: {Errors}", string.Join("\n", errors));
                        }
                        // Only quotes with a used status are considered, and they are checked
                        // before int.Parse runs. Their tattoos come from the numeric fare
                        // reference above, so they parse. The first such quote whose number is in
                        // the range is applied to the ticket.
                        var pq = lastPqs.FirstOrDefault(p =>
                        {
                            if (!p.Status.GetUsedPQs().Contains(p.Status)) return false;
                            int pqNum = int.Parse(p.Tattoo);
                            return numbers.Any(x => x.InRange(pqNum));
                        });
                        if (pq != null)
                            tkt.ApplyParsedCommand(null, pq);
                    }
                }
                return true;
            }
            else
            {
                pqs.ForEach(gdsPq => gdsPq.Status = GdsPQStatusEnum.Deleted);
                return false;
            }
        }

        /// <summary>
        /// Парсит строку, переданную в GdsFt, и заполняет ею параметры TST. Само по себе действие
        /// лишь парсинга строки без последующего применения её к тарификации работать не будет, не
        /// вызывайте этот метод в обычном порядке. 
        /// </summary>
        /// <param name="pq">PQ, в которую заполнить данные из строки TST</param>
        /// <param name="bookRealFlightSegments">Реальные сегменты из PNR, обязательны для последующего применения</param>
        /// <param name="passengers">Пассажиры из PNR, обязательны для фиксации</param>
        public static void ParseTstCreationCommand(
	        DataContext context,
	        GdsFixedPQ pq,
	        GdsFlightSegment[] bookRealFlightSegments, GdsPassenger[] passengers)
        {
            if (string.IsNullOrWhiteSpace(pq.CreationCommand))
                return;
            // Command indexes are rewritten in place into booking numbers: segment line numbers
            // become SegmentNumber, and cryptic pax indexes become PaxIndex.
            var parser = CommandParser.Parse(context, pq.CreationCommand);
            if (parser.BrandsOnSegments != null && parser.BrandsOnSegments.Length != 0)
            {
                foreach (var onSegment in parser.BrandsOnSegments)
                {
                    for (var i = 0; i < onSegment.SegmentNumbers.Length; i++)
                    {
                        var flightSegment = bookRealFlightSegments.FirstOrDefault(x => x.LineNumber == onSegment.SegmentNumbers[i]);
                        // For brands, the first line number with no real segment stops remapping
                        // for that entry, so later numbers stay as command numbers. For fare
                        // bases, only the unmatched number is skipped.
                        if (flightSegment == null)
                            break;
                        onSegment.SegmentNumbers[i] = flightSegment.SegmentNumber;
                    }
                }
            }
            if (parser.FarebasisesOnSegments != null && parser.FarebasisesOnSegments.Length != 0)
            {
                foreach (var onSegment in parser.FarebasisesOnSegments)
                {
                    for (var i = 0; i < onSegment.SegmentNumbers.Length; i++)
                    {
                        var flightSegment = bookRealFlightSegments.FirstOrDefault(x => x.LineNumber == onSegment.SegmentNumbers[i]);
                        if (flightSegment == null)
                            continue;
                        onSegment.SegmentNumbers[i] = flightSegment.SegmentNumber;
                    }
                }
            }
            if (parser.Paxes.Length != 0 && passengers != null)
            {
                foreach (var pax in parser.Paxes)
                {
                    for (int i = 0; i < pax.PaxIndexes.Length; i++)
                    {
                        var passenger = passengers.FirstOrDefault(x => x.PaxIndexCryptic == pax.PaxIndexes[i]);
                        // A pax index with no matching passenger is kept as written in the
                        // command.
                        if (passenger == null)
                            continue;
                        pax.PaxIndexes[i] = passenger.PaxIndex;
                    }
                }
            }
            if (parser.DiscountCodesOnPaxes != null && parser.DiscountCodesOnPaxes.Length != 0 && passengers != null)
            {
                foreach (var codeOnPaxes in parser.DiscountCodesOnPaxes)
                {
                    for (int i = 0; i < codeOnPaxes.PaxIndexes.Length; i++)
                    {
                        var passenger = passengers.FirstOrDefault(x => x.PaxIndexCryptic == codeOnPaxes.PaxIndexes[i]);
                        if (passenger == null)
                            continue;
                        codeOnPaxes.PaxIndexes[i] = passenger.PaxIndex;
                    }
                }
            }
            // This is applied only after all remapping, so it sees booking numbers rather than
            // command indexes.
            pq.ApplyParsedCommand(parser, bookRealFlightSegments);
        }
    }
}
