/*
 * Fills a GdsBooking in place from an Amadeus PNR reply by walking the reply's sections in a fixed
 * order. Headers give the record locator and update time, and security data gives the author and
 * the creation office. Then come segments, the purge date, passengers, SSRs, ticket, EMD and
 * payment elements, the TTL, the other data elements, contacts, emails and segment grouping.
 * Segments, passengers and SSRs are stored first because the ticket parsing looks segments up by
 * reference and SSRs by element number. Known segments, optional services and EMDs are flagged
 * missed before the reply is read. It returns false only when the reply has no header list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Serilog;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor {
	/// <summary>
	/// readParts decides which sections are rebuilt. Segments need SegmentState, or an empty
	/// segment list, and ticket, EMD and payment data need Documents or Payment. Other sections are
	/// written on every call.
	/// </summary>
	public static async Task<bool> SetPnrReplyAsync([NotNull] DataContext context, [NotNull] PNR_Reply reply, [NotNull] GdsBooking book,
		GdsBookingPartEnum readParts, CancellationToken ct, [NotNull] AmadeusSession session) {
		var logger = Log.ForContext("SourceContext", "1A:SetPnrReply");

		// The answer time is stamped before the header check, so even a reply without headers
		// records when it arrived.
		book.WSAnswerDateUtc = UnitTestHelpers.UtcNow;

		if (reply.pnrHeader == null)
			return false;
		foreach (var pnrHeader in reply.pnrHeader) {
			// Only the first reservationInfo of each header is examined.
			var reservationInfo = pnrHeader.reservationInfo[0];
			if (reservationInfo == null)
				continue;
			// controlType picks the case: "O" is only logged, null with companyId "1A" becomes the
			// PNR, "F" and "C" are warned about, and anything else is logged with "<null>" for
			// absent fields.
			if (reservationInfo.controlType == "O") {
				try {
					// Any exception thrown while logging is swallowed, so it cannot stop the
					// header loop.
					logger.Information("Possible old PNR is \"{ControlNumber}\" but it is not saved. Unsupported", reservationInfo.controlNumber);
				} catch {
				}
			}
			else if (reservationInfo.controlType == null && reservationInfo.companyId == "1A") {
				// If several headers qualify, the last one's control number and date win.
				book.PNR = reservationInfo.controlNumber;
				if (reservationInfo.date != null)
					book.LastUpdateUtc = AmadeusDateHelper.GetDateTime(reservationInfo.date, reservationInfo.time);
			}
			else if (reservationInfo.controlType == "F") {
				logger.Warning("Profile record locator is linked with frequent flier but unknown way. Ignore it");
			}
			else if (reservationInfo.controlType == "C") {
				logger.Warning("Profile record locator is linked with corporate but unknown way. Ignore it");
			}
			else
				logger.Warning("Unprocessed pnrHeader with controlType {ControlType}, companyId {CompanyId} and controlNumber {ControlNumber}", reservationInfo.controlType ?? "<null>",
					reservationInfo.companyId ?? "<null>", reservationInfo.controlNumber ?? "<null>");
		} //foreach
		// securityInformation and secondRpInformation are dereferenced without null checks here,
		// so the reply must carry them.
		book.BookAuthor = reply.securityInformation.secondRpInformation.agentSignature;
		var agentOfficeId = reply.securityInformation.responsibilityInformation.officeId;
		string creationOfficeId = reply.securityInformation?.secondRpInformation?.creationOfficeId;
		
		book.SetBookInitialData(context, AmadeusDateHelper.GetDateTime(reply.securityInformation?.secondRpInformation?.creationDate, reply.securityInformation?.secondRpInformation?.creationTime),
			creationOfficeId, agentOfficeId: agentOfficeId, pcc: reply.sbrCreationPosDetails.sbrSystemDetails.deliveringSystem.locationId);
		// This list is refreshed below and is read again during the FA ticket parsing to find misc
		// segments.
		List<GdsSegment> bookSegments = book.GetSegments(context);

		// Every known segment is flagged missed before the reply's segment items are passed to
		// AddSegmentAsync together with this same list.
		if (readParts.HasFlag(GdsBookingPartEnum.SegmentState) || bookSegments.Count == 0) {
			foreach (var bookSegment in bookSegments)
				bookSegment.IsMissed = true;
			if (reply.originDestinationDetails != null) {
				foreach (var od in reply.originDestinationDetails) {
					if (od.itineraryInfo == null)
						continue;
					foreach (var ifl in od.itineraryInfo) {
						// Only itinerary elements qualified "ST" are treated as segments.
						if (ifl.elementManagementItinerary.reference.qualifier != "ST")
							continue;
						await SegmentReplyProcessor.AddSegmentAsync(context, session, book, bookSegments, reply, ifl, ct).ConfigureAwait(false);
					}
				}
			}

			// For NDC bookings every flight segment is flagged NDC, but ticketability is computed
			// only when the context holds an order response.
			if (book.UseNdc) {
				var ndcOrder = context["GdsNdcOrderResponse"] as AMA_TravelOrderViewRS;
				foreach (var seg in bookSegments.OfType<GdsFlightSegment>()) {
					seg.IsNdc = true;
					if (context["GdsNdcOrderResponse"] != null)
						seg.IsTicketable = NdcReplyProcessor.IsSegmentTicketable(ndcOrder, seg);
				}
			}
			// Segments are stored in SegmentNumber order, and routes are recomputed only after
			// that.
			book.SetSegments(
				bookSegments.OrderBy(s => s.SegmentNumber));
			await GdsBackendBase.UpdateBookRoutesAsync(context, book, null, ct).ConfigureAwait(false);
		}

		// A purge date from the reply is moved one day later, so day D becomes D+1. Without one,
		// the booking computes its own.
		if (reply.technicalData?.purgeDateData != null)
			book.SetPurgeDate(AmadeusDateHelper.GetDate(reply.technicalData.purgeDateData.dateTime.year, reply.technicalData.purgeDateData.dateTime.month,
				reply.technicalData.purgeDateData.dateTime.day).AddDays(1));
		else
			book.CalculatePurgeDate(context);
		// If SetAsync reports quarantine, LastOptimizationTime is cleared.
		if (book.LastOptimizationTime != null) {
			bool optQuarantine = await OptimizationQuarantine.SetAsync(context, GdsEnum.Amadeus, book.GetRealFlightSegments(context), book.LastOptimizationTime.Value, ct).ConfigureAwait(false);
			if (optQuarantine)
				book.LastOptimizationTime = null;
		}

		// The passenger list is rebuilt from scratch and replaces the booking's passengers at the
		// end of the loop.
		List<GdsPassenger> paxList = new List<GdsPassenger>();
		if (reply.travellerInfo != null) {
			foreach (var travellerInfo in reply.travellerInfo) {
				if (travellerInfo.elementManagementPassenger == null)
					continue;
				// A group name element marks the booking as a group and adds one placeholder
				// passenger. Line number 3 with quantity 10 yields index "NG3" and first name
				// "Group (10)".
				if (travellerInfo.elementManagementPassenger.segmentName == "NG") {
					book.IsGroupBooking = true;
					var infogrp = travellerInfo.passengerData?.FirstOrDefault()?.travellerInformation?.traveller;
					paxList.Add(new GdsPassenger(book.Id, "NG" + travellerInfo.elementManagementPassenger.lineNumber) {
						OriginalPaxType = "GRP",
						FirstName       = $"Group ({infogrp?.quantity})",
						LastName        = infogrp?.surname,
						PrintName       = infogrp?.surname
					});
				}
				else if (travellerInfo.elementManagementPassenger?.reference?.qualifier == "PT") {
					if (travellerInfo.passengerData != null)
						foreach (var pd in travellerInfo.passengerData)
							for (var passDataIndex = 0; passDataIndex < pd.travellerInformation.passenger.Length; passDataIndex++) {
								var p = pd.travellerInformation.passenger[passDataIndex];
								// Only the first passenger of the first passengerData gets the
								// bare reference number. Any other passenger under reference 2
								// gets "2" followed by the normalized form of its type.
								var indx = (pd == travellerInfo.passengerData.FirstOrDefault() && passDataIndex == 0)
									? travellerInfo.elementManagementPassenger.reference.number
									: travellerInfo.elementManagementPassenger.reference.number + EVDEFEN.Travel.DataFabric.PaxTypeHelper.NormalizePaxType(p.type);
								string suffix = null;
                                var gdsPax = new GdsPassenger(book.Id, indx)
                                {
                                    OriginalPaxType = p.type
                                };
								// Only the passenger whose index is exactly "1" is marked book
								// owner.
								gdsPax.BookOwner = gdsPax.PaxIndex == "1";
								gdsPax.LastName = pd.travellerInformation.traveller.surname;
								// ClearPrintName returns the cleaned first name and passes any
								// name suffix back through the ref argument.
								gdsPax.FirstName = GdsPassenger.ClearPrintName(p.firstName, ref suffix);
								gdsPax.NameSuffix = suffix;
								gdsPax.IdCode = p.identificationCode;
                                // The birth date is taken only when its qualifier is "706" and
                                // either the element holds one passenger or this is not its first.
                                // With two passengers in an element, only the second receives it.
                                if ((pd.travellerInformation.passenger.Length == 1 || passDataIndex != 0) && pd.dateOfBirth != null && pd.dateOfBirth.dateAndTimeDetails.qualifier == "706")
                                {
                                    var date = AmadeusDateHelper.GetDate(pd.dateOfBirth.dateAndTimeDetails.date);
                                    gdsPax.DateOfBirth = date;
                                }
								// PrintName uses the raw first name, not the cleaned one.
								gdsPax.PrintName = gdsPax.LastName + "/" + p.firstName;
								// ParentIndex is the element's bare reference number, which is the
								// index given to that element's first passenger.
								if (gdsPax.PaxType == "INF")
									gdsPax.ParentIndex = travellerInfo.elementManagementPassenger.reference.number;
								gdsPax.PaxIndexCryptic = travellerInfo.elementManagementPassenger.lineNumber;
								// A blank pax type defaults to ADT. This runs after the INF check
								// above, so the default never affects ParentIndex.
								if (string.IsNullOrWhiteSpace(gdsPax.PaxType))
									gdsPax.OriginalPaxType = "ADT";
                                // Sex is inferred from the first name alone.
                                Sex sex = GdsPassenger.GetSexFromName(p.firstName);
                                gdsPax.PersonInfo = new GdsPersonInfo(gdsPax, sex);

                                paxList.Add(gdsPax);
							}
				}
			}
		}
		book.SetPassengers(paxList);

		ReadPersonsInfo(context, reply, book);

		// The SSR list is kept locally because LT ticket classification below matches its element
		// numbers.
		List<GdsSsr> ssrs = GetSsrs(context, book, reply);
		book.SetSpecialServiceRequests(ssrs);

		List<GdsEmd> emds = null;
		List<GdsOptionalService> allOptionalServices = null;
		List<string> unprocessedTicketNumbers = null;
		// unprocessedTicketNumbers starts with every known ticket number. FO/45 and FHE matches
		// remove theirs, and the rest go to CheckForGhostsAsync.
		if (readParts.HasFlag(GdsBookingPartEnum.Documents) || readParts.HasFlag(GdsBookingPartEnum.Payment)) {
			var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			unprocessedTicketNumbers = tickets.Select(t => t.TicketNo).ToList();
			// The cache hint is forced to Refresh only for the EMD load and restored in finally,
			// even if the load throws.
			var backCacheUse = context.CacheUse;
			try {
				context.CacheUse = CacheUseHint.Refresh;
				emds = new List<GdsEmd>(await GdsEmd.GetBookingEmdsAsync(context, book.Id, ct).ConfigureAwait(false));
			}
			finally {
				context.CacheUse = backCacheUse;
			}

			// Every optional service and EMD is flagged missed. FHD elements clear the flag on
			// those the reply still lists.
			List<GdsOptionalService> optServices = (await book.GetOptionalServicesAsync(context, false, ct, false).ConfigureAwait(false)).ToList();
			allOptionalServices = optServices.ToList();
			foreach (var optionalService in allOptionalServices) {
				optionalService.IsMissed = true;
			}
			foreach (var em in emds) {
				em.IsMissed = true;
			}
			if (reply.dataElementsMaster?.dataElementsIndiv != null) {
				List<string> fop = new List<string>();
				List<MepData> mep = new List<MepData>();
				foreach (var el in reply.dataElementsMaster.dataElementsIndiv) {
					if (el.elementManagementData.segmentName == "FA") {
						// Only the first freetext of each element is inspected.
						if (el.otherDataFreetext[0].freetextDetail.type == "P06") {
							string ticketStr = el.otherDataFreetext[0].longFreetext;
							var m = RegexCollection.P06_Regex().Match(ticketStr);
							if (m.Success) {
								var ticketNo = m.Groups["TktNo"].Value;
								// The ticket number is the carrier digits followed by the ticket
								// digits, so "220" and "1234567890" give "2201234567890".
								var ticketNumeric = m.Groups["CarrierDig"].Value + ticketNo;
								var tktType = m.Groups["TktType"].Value;
								var date = AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
								MoneyValue mon = null;
								// A money value exists only when both the currency and amount
								// groups matched.
								if (m.Groups["Currency"].Success && m.Groups["Amount"].Success) {
									string curr = m.Groups["Currency"].Value;
									string amou = m.Groups["Amount"].Value;
									mon = new MoneyValue(amou, curr);
								}

								var refs = BuildReferences(el);
								// A type starting with 'D' is a document. An "LT" type becomes one
								// too if a regular reference points at a misc segment or an
								// element reference matches an SSR.
								bool isDoc = tktType[0] == 'D';
								bool isLtFacts = false;
								if (tktType == "LT") {
									isLtFacts = true;
									var regularRefs = refs.Where(x => x.RefType == GdsReferenceTypeEnum.Regular);
									foreach (var segRef in regularRefs) {
										// A segment matches when the first item of its
										// SegmentRefNumbers equals the reference number.
										var gdsSegment = bookSegments.FirstOrDefault(s => s.SegmentRefNumbers != null && s.SegmentRefNumbers.GetItemNo(0) == segRef.Number);
										if (gdsSegment is GdsMiscSegment) {
											isDoc = true;
											break;
										}
									}

									if (!isDoc) {
										var elRefs = refs.Where(x => x.RefType == GdsReferenceTypeEnum.ElementManagement);
										foreach (var elRef in elRefs) {
											var ssr = ssrs.FirstOrDefault(s => s.ElementNumber == elRef.Number);
											if (ssr != null) {
												isDoc = true;
												break;
											}
										}
									}
								}

								if (isDoc) {
									ProcessEmdTicket(ticketNumeric, refs, tktType, m, isLtFacts, date, mon, el);
								}
								else {
									await ProcessTicket(ticketNumeric, el, m, date, mon, tktType);
								}
							}
							else {
								logger.Warning("Cannot parse ticket record P06: {P06}", ticketStr);
							}
						}
					}
					else if (el.elementManagementData.segmentName == "FO") {
						// A FO/45 record becomes an inactive ticket with status EXCH. The issue
						// date is parsed from the text only when no earlier record exists.
						if (el.otherDataFreetext[0].freetextDetail.type == "45") {
							string ticket = el.otherDataFreetext[0].longFreetext;
							logger.Debug("Found ticket record FO/45: {Line}", ticket);
							var m = RegexCollection.FO_45_Regex().Match(ticket);
							if (m.Success) {
								var ticketNo = m.Groups["CarrierDig"].Value + m.Groups["TktNo"].Value;
								unprocessedTicketNumbers.Remove(ticketNo);
#pragma warning disable CA1826
								// Tickets are fetched again for each element because AddTicket and
								// RemoveTicket change the set.
								var prev = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)).FirstOrDefault(t => t.TicketNo == ticketNo);
#pragma warning restore CA1826
								var ticketRecord = await GdsTicketTiny.CreateAsync(context, book, prev, ct).ConfigureAwait(false);
								ticketRecord.GdsBookingId = book.Id;
								ticketRecord.TicketNo = ticketNo;
								if (prev != null)
									logger.Verbose("Has record about ticket {TicketNo}: Issued {Issued} by {Issuer}", prev.TicketNo, prev.Issued, prev.Issuer);
								else
									ticketRecord.Issued = AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
								ticketRecord.Conjunction = m.Groups["TktConj"].Value;
								ticketRecord.IsActual = false;
								ticketRecord.StatusString = "EXCH";
								var segRefs = new List<string>();
								// ST references join into SegRefers, so segments 1 and 3 give
								// "1,3". A PT reference sets PaxIndex, and the last one wins.
								if (el.referenceForDataElement != null)
									foreach (var refData in el.referenceForDataElement) {
										switch (refData.qualifier) {
											case "ST":
												segRefs.Add(refData.number);
												break;
											case "PT":
												ticketRecord.PaxIndex = refData.number;
												break;
										}
									}
								ticketRecord.SegRefers = string.Join(",", segRefs);
								// An existing record is removed before its replacement is added,
								// so each ticket number appears once.
								if (prev != null)
									book.RemoveTicket(prev);
								book.AddTicket(context, ticketRecord);
							}
							else
								logger.Warning("Cannot parse FO/45: {Line}", ticket);
						}
					}
					else if (el.elementManagementData.segmentName == "FP") { //Form of payment
						if (el.otherDataFreetext[0].freetextDetail.type == "16") {
							fop.Add(el.otherDataFreetext[0].longFreetext);
						}
					}
					else if (el.elementManagementData.segmentName == "MEP" && el.structuredFop != null) {
						// The first "NUM" attribute across all structured FOP data is stored with
						// this element's reference number, for matching against payment lines
						// below.
						var mepV = el.structuredFop.SelectMany(x => x.pnrSupplementaryData)?.SelectMany(x => x.dataAndSwitchMap.criteriaDetails)
							.FirstOrDefault(x => x.attributeType == "NUM")?.attributeDescription;
						var mepRef = el.elementManagementData.reference.number;
						if (mepV != null)
							mep.Add(new MepData(mepRef, mepV));
					}
					else if (el.elementManagementData.segmentName == "FM") {
						if (el.otherDataFreetext[0].freetextDetail.type == "11") {
							var comm = ParseCommissionElement(el);
							// Only commissions of type "M" are kept.
							if (comm?.CommissionType == "M")
								commissions.Add(comm);
						}
					}
					else if (el.elementManagementData.segmentName == "FHE") { //emd
						if (el.otherDataFreetext[0].freetextDetail.type == "P15") {
							var str = el.otherDataFreetext[0].longFreetext;
							var m = RegexCollection.P15_Regex().Match(str);
							if (m.Success) {
								var emdNoStr = m.Groups["TktNo"].Value;
								var emdNo = m.Groups["CarrierDig"].Value + emdNoStr;
								unprocessedTicketNumbers.Remove(emdNo);
								logger.Verbose("TicketNo:{TicketNo}", emdNo);
#pragma warning disable CA1826
								var gdsTicketTiny = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)).FirstOrDefault(t => t.TicketNo == emdNo);
#pragma warning restore CA1826
								string paxRef = null;
								var paxRefs = new List<string>();
								// ST numbers are collected into paxRefs but used as segment
								// references. A PT reference becomes paxRef, with "INF" appended
								// for infant EMDs, giving "2INF".
								if (el.referenceForDataElement != null && el.referenceForDataElement.Length > 0) {
									foreach (var refData in el.referenceForDataElement) {
										switch (refData.qualifier) {
											case "ST":
												paxRefs.Add(refData.number);
												break;
											case "PT":
												if (m.Groups["paxtype"].Value == "INF")
													paxRef = refData.number + "INF";
												else
													paxRef = refData.number;
												break;
										}
									}
								}
								GdsTicketTiny emd;
								if (gdsTicketTiny != null) {
									logger.Debug("Has record about ticket {TicketNo}: Issued {Issued} by {Issuer}", gdsTicketTiny.TicketNo, gdsTicketTiny.Issued,
										gdsTicketTiny.Issuer);
									emd = await GdsTicketTiny.CreateAsync(context, book, gdsTicketTiny, ct).ConfigureAwait(false);
									// An existing record's PaxIndex is overwritten only when it is
									// empty or the EMD is not an infant's, so an infant reference
									// never replaces a filled index.
									if (paxRef != null && (string.IsNullOrWhiteSpace(emd.PaxIndex) || m.Groups["paxtype"].Value != "INF"))
										emd.PaxIndex = paxRef;
								}
								else {
									emd = await GdsTicketTiny.CreateAsync(context, book, emdNo, paxRef, ct).ConfigureAwait(false);
								}

								emd.GdsBookingId = book.Id;
								emd.Conjunction = m.Groups["TktConj"].Value;
								// Segment references are stored as text and also resolved into
								// descriptors against all flight segments.
								if (paxRefs.Count > 0) {
									emd.SegRefers = string.Join(",", paxRefs);
									// ReSharper disable once CoVariantArrayConversion
									var realFlightSegments = book.GetAllFlightSegments(context);
									emd.FlightSegmentDescriptors = FlightSegmentDescriptor.ParseSegmentRefNums(realFlightSegments, paxRefs)
										.OfType<FlightSegmentDescriptor>().ToArray();
								}
								if (gdsTicketTiny != null)
									book.RemoveTicket(gdsTicketTiny);
								book.AddTicket(context, emd);
							}
							else
								logger.Warning("Cannot parse ticket record P15: {Line}", str);
						}
					}
					else if (el.elementManagementData.segmentName == "FHD") { //emd
						if (el.otherDataFreetext[0].freetextDetail.type == "P15") {
							string str = el.otherDataFreetext[0].longFreetext;
							var m = RegexCollection.P15_Regex().Match(str);
							if (m.Success) {
								var refs = BuildReferences(el);
								var emdNo = m.Groups["CarrierDig"].Value + m.Groups["TktNo"].Value;
								// An EMD already loaded is confirmed by clearing its missed flag.
								// An unknown one is created from the element's references and
								// added.
								var emd = emds.FirstOrDefault(e => e.EmdCode == emdNo);

								if (emd != null) {
									emd.IsMissed = false;
								}
								else {
									emd = new GdsEmd(emdNo, GdsEnum.Amadeus, null, refs, book.Id);
									emds.Add(emd);
								}

								// The optional service is found by its EmdNumbers containing this
								// number. Without one, a new service is created using the most
								// recently saved carrier with the numeric code.
								var opt = allOptionalServices.FirstOrDefault(o => o.EmdNumbers != null && Array.IndexOf(o.EmdNumbers, emdNo) > -1);
								if (opt == null) {
									var carrierId = int.Parse(m.Groups["CarrierDig"].Value);
									Carrier carrier = Carrier.GetCarriers(carrierId, context).MaxBy(x => x.LastSave);
									// The issuer is the first tattoo reference, or an empty string
									// when there is none.
									var issuer = refs.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.Tattoo)?.Tattoo ?? "";

									var serv = GdsOptionalService.Create(book.Id, DateTime.UtcNow, OptionalServiceTypeEnum.Ancillary, OptionalServiceSourceEnum.Amadeus_GFAX, "1",
										issuer, carrier?.Code, Array.Empty<GdsOptionalServiceCoupon>());
									// If creation fails, the element is skipped after a fatal log
									// and a debugger break, and the loop continues.
									if (serv == null) {
										Log.Fatal("Check SetPnrReply. Cannot create GdsOptionalService for emdNo={Key}", emdNo);
										if (Debugger.IsAttached) Debugger.Break();
										continue;
									}

									serv.EmdNumbers = new[] { emdNo };
									allOptionalServices.Add(serv);
								}
								else {
									opt.IsMissed = false;
								}
							}
							else
								logger.Warning("Cannot parse ticket record P15: {Line}", str);
						}
					}
				}
				// Repeated payment lines are collapsed, joined by newlines, and left null when
				// none were found.
				book.FOP = fop.Count > 0 ? string.Join("\n", fop.Distinct()) : null;
				if (mep.Count > 0 && fop.Count > 0) {
					foreach (var fopLine in fop) {
						// A payment line is linked to MEP data when it ends with "MP2" plus the
						// MEP reference, so reference 5 matches a line ending in "MP25". The last
						// matching card line sets the approval code.
						var mepData = mep.FirstOrDefault(x => fopLine.EndsWith($"MP2{x.LineRef}"));
						if (mepData == null)
							continue;
						var m = CardFopRegex().Match(fopLine);
						if (m.Success) {
							book.FopApprovalCode = m.Groups["approval"].Value;
							book.MepApprovalCodeTattoo = mepData.LineRef;
						}
					}
				}
			}
		}

		bool ttlCalculated = false;
		// Actual tickets are checked after the ticket parsing above, so tickets added there can
		// suppress the TTL calculation.
		bool hasActualTickets = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)).Any(t => t.IsActual);
		ParseTtlTextsResult ttl = ParseTtlTextsResult.NotFound;
		if (readParts.HasFlag(GdsBookingPartEnum.TicketTimeLimit) && !hasActualTickets) {
			ParseTtlTextsResult? opcTtl = await TtlCalculator.CalculateTtlAsync(context, reply, book, AmadeusSettings.AmadeusUseOPC4TTL, ct).ConfigureAwait(false);
			ttl = opcTtl;
			logger.Debug("CalculateTTL={Ttl}", ttl);
			ttlCalculated = true;
		}
		else
			logger.Debug("Don't use CalculateTTL.  book.TicketingTimeLimit.HasValue={TtlExist} readParts={ReadParts} hasActualTickets={HasActualTickets}", book.TicketingTimeLimit.HasValue, readParts,
				hasActualTickets);
		// TicketingField is cleared before ProcessDataElementsMaster. That call gets ttlCalculated
		// and may update ttl through its ref argument.
		book.TicketingField = null;

		ProcessDataElementsMaster(context, book, reply, ttlCalculated, out List<string> sk, out List<GdsZenbevia> osis, out List<string> ticketingCarriers, out EmailInfo[] newEmails,
			out PhoneInfo[] phones, out HashSet<LoyaltyCardInfo> loyaltyCards, out List<Address> contacts, out List<AmadeusApElement> apElements, ref ttl, out List<GdsRemark> vcRemarks);

		// Each contact is saved in turn, one at a time.
		foreach (var con in contacts) {
			await con.SaveAsync(context, ct: ct).ConfigureAwait(false);
		}

		// The same condition as the collection step applies, so emds and allOptionalServices are
		// always filled here.
		if (readParts.HasFlag(GdsBookingPartEnum.Documents) || readParts.HasFlag(GdsBookingPartEnum.Payment)) {
			await book.FillTicketedAsync(context, ct).ConfigureAwait(false);
			book.SetEmds(context, emds);
			book.SetOptionalServices(context, allOptionalServices);
			await GdsSession.CheckForGhostsAsync(context, book, unprocessedTicketNumbers ?? new List<string>(), logger, ct).ConfigureAwait(false);
		}

		await book.SetLoyaltyCardsAsync(context, loyaltyCards.ToArray(), ct).ConfigureAwait(false);
		GdsRemark[] hiddenRemarks = await ProcessHiddenRemarksAsync(context, session, book, sk.ToArray(), ct).ConfigureAwait(false);
		book.SetRemarks(hiddenRemarks, vcRemarks.ToArray());
		book.SetApElements(context, apElements);
		book.SetOsis(osis);
		// All stored emails are first marked inactive. New, non-destroyed emails are deduplicated
		// by address, type and passenger reference, then either reactivate equal stored ones or
		// are appended. Emails missing from the reply stay stored but inactive.
		List<EmailInfo> oldEmails = book.Emails?.Select(x => {
			x.IsActual = false;
			return x;
		}).ToList() ?? new List<EmailInfo>();
		// oldEmails is never null here, so oldestEmails is the same list object.
		var oldestEmails = oldEmails ?? new List<EmailInfo>();
		if (newEmails is { Length: > 0 }) {
			foreach (var newEmail in newEmails.Where(x => !x.IsDestroyed).DistinctBy(x =>
				$"{x.Email} {x.EmailType} {x.PaxRef}")) {
				var existing = oldestEmails.Where(x => x.Equals(newEmail)).ToArray();
				if (existing.Length > 0) {
					foreach (EmailInfo emailInfo in existing) {
						emailInfo.IsActual = true;
					}
				}
				else {
					oldestEmails.Add(newEmail);
				}
			}
		}

		book.Emails = oldestEmails.ToArray();
		// Destroyed phones are dropped, and a null phone array leaves Phones null.
		book.Phones = phones?.Where(x => !x.IsDestroyed).ToArray();
		book.TicketingCarriers = ticketingCarriers.ToArray();
		// The TTL is stored only when it was calculated in this call and a value was found.
		if (ttlCalculated && ttl.FoundTtl != null) {
			book.SetTtl(context, ttl);
			logger.Debug("Assigned TTL {Ttl} for PNR {Pnr}", ttl, book.PNR);
		}

		// Grouping is rebuilt only with SegmentState and grouping data present. Codes starting
		// with "M" become marriages with one member per detail, "CNX" becomes a connection of
		// tattoos, and other codes are ignored.
		if (readParts.HasFlag(GdsBookingPartEnum.SegmentState) && reply.segmentGroupingInfo != null) {
			var segGrouping = new GdsSegmentGrouping(book.Id);
			foreach (var grp in reply.segmentGroupingInfo) {
				// Means a pair
				if (grp.groupingCode.StartsWith("M")) {
					var marriage = new GdsSegmentGrouping.Marriage();
					marriage.TypeCode = grp.groupingCode;
					foreach (var marr in grp.marriageDetail) {
						var member = new GdsSegmentGrouping.Marriage.MarriageMember();
						member.Qualifier = marr.marriageQualifier;
						member.Tatoo = marr.tatooNum;
						marriage.Members.Add(member);
					}

					segGrouping.Marriages.Add(marriage);
				}
				else if (grp.groupingCode == "CNX") {
					var cnx = new GdsSegmentGrouping.Connection();
					foreach (var marr in grp.marriageDetail) {
						cnx.Tatoos.Add(marr.tatooNum);
					}

					segGrouping.Connections.Add(cnx);
				}
			}

			// The new grouping replaces the previous one entirely.
			book.SegmentsGrouping = segGrouping;
		}

		logger.Verbose("SetPNRReply for {Pnr} completed", book.PNR);
		return true;
	}
}
