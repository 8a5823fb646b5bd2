/*
 * Turns each ticket document in an OrderViewRS response into stored booking data, either an EMD or
 * a host ticket together with its tiny ticket record. For every TicketDocInfo the loop works out a
 * 13-character number, agent IATA, a UTC issue time, the document kind, the matching payment and
 * the bound passenger from fields this processor already holds. EMDs are collected in a list and
 * attached to the book only after the whole loop. Host tickets are loaded or created, filled,
 * saved and mirrored into the book's tiny tickets one at a time, inside the loop.
 */
using SoapWebServices.Telvonia.Ndc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BelbeRix;
using EVDEFEN.Processor;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS>
	{
		protected partial class OrderViewRS_Processor
		{
			public async Task ProcessAsync(CancellationToken ct)
			{
				// The service definitions are filled lazily from the response DataLists only when
				// nothing has set them yet; the EMD branch later calls First on them.
				if (_iaServiceDefinitions == null)
					_iaServiceDefinitions = _orderViewRS.DataLists?.ServiceDefinitionList;

				var rsTickets = _rsResponse.TicketDocInfos;
				Log.ForContext<TelvoniaNdcSession>().Debug("Processing {Count} Tickets(s) from OrderViewRS", rsTickets?.Count());
				// A null ticket list returns before SetEmdsAsync runs, so the book's EMDs stay
				// untouched; an empty list instead reaches SetEmdsAsync with an empty list.
				if (rsTickets == null)
					return;

				var list_emds = new List<GdsEmd>();

				foreach (var rsTicket in rsTickets)
				{
					var rsTicketDocInfo = rsTicket;
					// Deferred query that turns each breakdown tax into a GdsTax; it is only
					// enumerated when copied onto a host ticket, and stays null when any link in
					// the path is missing.
					var rsTicketDocInfoTaxes = rsTicketDocInfo.Price?.Taxes?.Breakdown?.Tax?
						.Select(tx => new GdsTax(tx.TaxCode, _moneyValueExNdc.FromICurrencyAmountOptType(tx.Amount), null));
					var bookletsArray = rsTicketDocInfo.TicketDocument;

					var rsTicketAgentIds = rsTicketDocInfo.AgentIDs;
					// When several agent IDs are present, only those of type code 706 are kept and
					// exactly one must remain. Zero survivors give a null IATA, and two or more
					// throw.
					if (rsTicketAgentIds != null && rsTicketAgentIds.Count() > 1)
					{
						rsTicketAgentIds = rsTicketAgentIds.Where(a => a.Type == "706").ToArray();
						if (rsTicketAgentIds != null && rsTicketAgentIds.Count() > 1)
							throw new ApplicationException("More than one AgentID in TicketDocInfo element");
					}
					var rsTicketIata = rsTicketAgentIds?.SingleOrDefault()?.ID?.Value;
					rsTicketAgentIds = null;

					// The primary booklet's number, cut to 13 characters, keys the ticket. If no
					// booklet is flagged primary, the first booklet's number is used instead,
					// after the timestamp check below.
					var rsTicketNumberTrimed = bookletsArray.FirstOrDefault(t => t.PrimaryDocIndSpecified && t.PrimaryDocInd)?.TicketDocNbr?.Left(13);

					var timesCfg = new List<DateTime>();
					foreach (var booklet in bookletsArray)
					{
						// Each booklet's issue moment is DateOfIssue plus the parsed TimeOfIssue;
						// an unparsable time aborts the whole response.
						if (!TimeSpan.TryParse(booklet.TimeOfIssue, out var time))
							throw new ApplicationException("Can't parse TicketDocument/TimeOfIssue");
						var t = booklet.DateOfIssue + time;
						timesCfg.Add(t);
					}
					// All booklets must share one issue moment. With no booklets at all,
					// SingleOrDefault yields default(DateTime), which is what gets converted to
					// UTC.
					timesCfg = timesCfg.Distinct().ToList();
					if (timesCfg.Count() > 1)
						throw new ApplicationException("TicketDocument elements issue Date/Time of " + rsTicketNumberTrimed + " are not equal");
					var timestamp = _pccPlace.LocalTimeToUtc(_context, timesCfg.SingleOrDefault());
					timesCfg = null;

					if (rsTicketNumberTrimed == null)
						rsTicketNumberTrimed = bookletsArray.FirstOrDefault()?.TicketDocNbr?.Left(13);

					// All same category in booklet?
					var rsTicketType = bookletsArray.Select(b => b.Type).Distinct().Single();

					// Coupons carrying service references or a reason for issuance are gathered
					// across booklets; booklets without CouponInfo add nothing.
					var couponInfoForServices = bookletsArray.SelectMany(c => c.CouponInfo?.Where(cx => cx.ServiceReferences != null) ?? Array.Empty<CouponInfoType9>()).ToArray();
					var couponInfoForRfic = bookletsArray.SelectMany(c => c.CouponInfo?.Where(cx => cx.ReasonForIssuance != null) ?? Array.Empty<CouponInfoType9>()).ToArray();

					// The document counts as a ticket when its single booklet type is T or 702, or
					// when none of its coupons carries service references or a reason for
					// issuance.
					var rsTicketIsTicket = rsTicketType == "T" || rsTicketType == "702"
							|| ((couponInfoForServices == null || !couponInfoForServices.Any())
							&& (couponInfoForRfic == null || !couponInfoForRfic.Any()));

					// Only non-tickets of type J, S, Y or 700 become EMDs. Every other document,
					// including unrecognised types, falls through to the host-ticket branch.
					var rsTicketIsEmd = !rsTicketIsTicket &&
						(rsTicketType == "J" || rsTicketType == "S" || rsTicketType == "Y" || rsTicketType == "700");

					(string cardCode, string maskedCcNumber, string expirationDate, string fop)? payment = null;

					#region TktDocs -> Payment
					if (_iaOrderItems != null)
					{
						// Order items are matched on the first 13 characters of their document
						// number; items that carry a Tax are dropped from the match.
						var rsTicketDocOrderItems = _iaOrderItems.Where(i => i.TicketDocNbr?.Left(13) == rsTicketNumberTrimed);
						rsTicketDocOrderItems = rsTicketDocOrderItems.Where(i => i.Tax == null);

						var order = _rsOrder;
						// A payment applies when its ticket-document info names one of the matched
						// items' numbers, or when a passenger payment's order-item responsibility
						// refs contain one of their ids.
						var payments = order.Payments?
							  .Where(p =>
								p.TktDocPaymentInfo?.TicketDocs?.Any(d =>
									rsTicketDocOrderItems.Any(i => i.TicketDocNbr.Left(13) == d.TicketDocNbr.Left(13))
								) == true
								|| p.PassengerPayments?.Any(pp => rsTicketDocOrderItems.Any(i => pp.ResponsibilityAtOrderItemLevelRefs?.Contains(i.OrderItemRefId) == true)) == true
							);

						var paymentData = payments?.Select(tp =>
						{
							var ccInfo = tp.Method.Item as PaymentCardMethodType9;
							var cardCode = ccInfo?.CardCode;
							var maskedNumber = ccInfo?.MaskedCardNumber?.Value;
							var expirationDate = ccInfo?.EffectiveExpireDate.Expiration;
							// For cards the FOP joins code, masked number, '*', the expiry with
							// hyphens removed and ' /' plus the approval type, e.g. code CC,
							// number XXXX1111, expiry MM-YY gives "CCXXXX1111*MMYY /" followed by
							// the approval type. A non-card payment of type CA becomes "CASH", and
							// any other type is used as is.
							var fop = ccInfo != null ? $"{cardCode}{maskedNumber}*{expirationDate?.ReplaceAll("-", "")} /{ccInfo?.ApprovalType}" : (tp.Type == "CA" ? "CASH" : tp.Type);
							return (cardCode, maskedNumber, expirationDate, fop);
						}).ToArray();
						// Identical tuples collapse, so several payments with the same card and
						// FOP still count as one; two distinct tuples throw, and none only logs a
						// warning and leaves payment null.
						paymentData = paymentData?.Distinct()?.ToArray();
						if (paymentData?.Length > 1)
							throw new ApplicationException($"More than one distinct payment (1..n ticket <-> 1 payment) for the ticket {rsTicketNumberTrimed}");
						if (paymentData == null || paymentData.Length == 0)
							Log.ForContext<TelvoniaNdcSession>().Warning("No payment data for a ticket {Number}", rsTicketNumberTrimed);
						payment = paymentData?.SingleOrDefault();
					}
					#endregion TktDocs -> Payment

					// Conjunction suffix from the last booklet number
					string rsTicketConjunction = null;
					// Only multi-booklet documents get a conjunction; with booklets ending ...24
					// and ...25, Max picks the ...25 number, and its 12th and 13th characters "25"
					// become the suffix.
					if (bookletsArray.Length > 1)
					{
						var lastTicketNo = bookletsArray.Max(b => b.TicketDocNbr);
						rsTicketConjunction = lastTicketNo.Left(13).Right(2);
					}

					// Passenger Binding
					var gdsTicketPassenger = _gdsPassengersFromRS.FirstOrDefault(p =>
						  p.PaxIndex == rsTicketDocInfo.PassengerReference
					);

					if (gdsTicketPassenger == null)
						throw new ApplicationException("No passenger with Id=" + rsTicketDocInfo.PassengerReference + " found to be referenced from TicketDocInfo");

					// The passenger is resolved before branching, so an unbound TicketDocInfo
					// fails for EMDs and tickets alike.
					if (rsTicketIsEmd)
					{
						#region save EMD

						List<GdsReference> emdEntityAssociations = new List<GdsReference> { new GdsReference(GdsReferenceTypeEnum.Passenger, gdsTicketPassenger.PaxIndex) };

						EmdTypeEnum? emdType = null;
						IOrderItemTypeOrderItem orderItem = null;

						string rficCode = null;
						string rficSubcode = null;

						var emdCoupons = new List<GdsOptionalServiceCoupon>();

						foreach (var booklet in bookletsArray)
						{
							// The EMD type is taken from the first booklet typed J or Y; S and 700
							// booklets leave it null.
							if (emdType == null)
								emdType = booklet.Type == "J" ? EmdTypeEnum.EmdS_Associated
									: booklet.Type == "Y" ? EmdTypeEnum.EmdS_Standalone
									: default(EmdTypeEnum?);

							foreach (var couponInfo in booklet.CouponInfo)
							{
								var segRef = couponInfo.CouponReference;

								emdEntityAssociations.Add(new GdsReference(GdsReferenceTypeEnum.FlightSegment, segRef));

								IOrderItemTypeOrderItemService orderItemService = null;
								var sr = couponInfo.ServiceReferences;
								if (sr == null)
									Log.ForContext<OrderViewRS_Processor>().Information("CouponInfo does not contain service references. {EmdNo}", rsTicketNumberTrimed);
								else
								{
									// The order item is looked up once, by the first coupon whose
									// service reference appears in an item's services, and is
									// reused for later coupons.
									if (orderItem == null)
										orderItem = _iaOrderItems.FirstOrDefault(oi => oi.Service?.Any(s => s.ServiceID == sr) == true);
									// For a booklet that is an associated-service EMD with current
									// sold associator info, the service is picked by the
									// associated order item id; otherwise it is picked by the
									// coupon's segment reference.
									orderItemService = orderItem?.Service?
									.FirstOrDefault(s => s.OrderItemID == ((booklet.Item as AssociatedServiceCouponEmd)?.CurrentSoldEMDAssociatorInfo != null ? ((AssociatedServiceCouponEmd)booklet.Item).AssociatedOrderItemID : segRef));
								}

								// Once a service is found, its definition must exist in the
								// definition list, or First throws.
								var serviceDefinition = orderItemService == null ? null : _iaServiceDefinitions.First(sd => orderItemService.ServiceDefinitionRef == sd.ServiceDefinitionID);

								// The service definition's encoding wins over the coupon's own
								// reason for issuance; both values are overwritten per coupon, so
								// the last coupon decides what the EMD carries.
								rficCode = serviceDefinition?.Encoding.RFIC ?? couponInfo.ReasonForIssuance?.RFIC;
								rficSubcode = serviceDefinition?.Encoding.SubCode.Value ?? couponInfo.ReasonForIssuance?.Code;

								var ssrType = serviceDefinition?.SsrCode?.First();
								// An SSR is matched by the definition's first SSR code. Failing
								// that, an OTHS entry whose text before the first ':' equals that
								// code is used.
								var ssr = _book.SpecialServiceRequests.FirstOrDefault(s => s.Code == ssrType)
									?? _book.SpecialServiceRequests.FirstOrDefault(s => s.Code == "OTHS" && s.Text.Split(":", StringSplitOptions.TrimEntries)[0] == ssrType);

								GdsOptionalServiceCoupon emdCoupon;
								// A coupon without a segment reference takes its route and date
								// from its own item, with DateTime.MinValue when there is none;
								// otherwise the flight segment with that key must exist. Sequence
								// numbers run "1", "2", … over all booklets.
								if (segRef == null)
								{
									// Non-flight
									emdCoupon = new GdsOptionalServiceCoupon(
										rsTicketNumberTrimed, couponInfo.CouponNumber, (emdCoupons.Count + 1).ToString(),
										null,
										couponInfo.Item?.Departure.AirportCode.Value, couponInfo.Item?.Arrival.AirportCode.Value,
										couponInfo.Item?.MarketingCarrier.AirlineID.Value, couponInfo.Item?.MarketingCarrier.FlightNumber.Value,
										couponInfo.Item == null ? DateTime.MinValue
											: (couponInfo.Item.DepartureDateTime.ShortDateSpecified ? couponInfo.Item.DepartureDateTime.ShortDate : couponInfo.Item.DepartureDateTime.DateTime)
												+ TimeSpan.Parse(couponInfo.Item.DepartureDateTime.Time),
										couponInfo.Status, ssr?.Tattoo, ssr?.Status, ssr?.TextString, serviceDefinition?.Description,
										Array.Empty<GdsOptionalServiceIndicatorEnum>(), null
									);
								}
								else
								{
									// Flight optional service
									var flightSeg = _gdsFlightSegments.First(s => s.SegmentKey == segRef);

									emdCoupon = new GdsOptionalServiceCoupon(
										rsTicketNumberTrimed, couponInfo.CouponNumber, (emdCoupons.Count + 1).ToString(),
										flightSeg,
										couponInfo.Status, ssr?.Tattoo, ssr?.Status, ssr?.TextString, serviceDefinition?.Description,
										Array.Empty<GdsOptionalServiceIndicatorEnum>(), null
									);
								}
								emdCoupons.Add(emdCoupon);
							}
						}

						var gdsEmd = new GdsEmd(
							rsTicketNumberTrimed, _session.GDSType,
							emdType,
							emdEntityAssociations.ToArray(),
							_book.Id,
							rficCode,
							rficSubcode
						);

						gdsEmd.TotalPrice = _moneyValueExNdc.FromICurrencyAmountOptType(rsTicketDocInfo.Price?.Total);
						// Exactly zero or one detail may be labelled "Base Fare"; more would make
						// SingleOrDefault throw.
						var basePrice = rsTicketDocInfo.Price?.Details?.Detail?.SingleOrDefault(d => d.Application == "Base Fare")?.Amount;
						gdsEmd.BasePrice = basePrice != null ? _moneyValueExNdc.FromICurrencyAmountOptType(basePrice) : null;
						gdsEmd.Taxes = _moneyValueExNdc.FromICurrencyAmountOptType(rsTicketDocInfo.Price?.Taxes?.Total);

						// make emd.TicketNumber 13 length
						var airlines = bookletsArray.Select(b => b.InConnectionDocNbr).ToArray();
						// All booklets must name the same InConnectionDocNbr, whose first 13
						// characters become the EMD's ticket number; a null value would stop Left
						// there.
						airlines = airlines.Distinct().ToArray();
						if (airlines.Length > 1)
							throw new ApplicationException("EMD " + rsTicketNumberTrimed + " has more than one different InConnectionDocNbr");

						gdsEmd.TicketNumber = airlines.FirstOrDefault().Left(13);

						gdsEmd.Pnr = _book.PNR;
						gdsEmd.Created = timestamp;
						gdsEmd.OpenPcc = _book.CreationPcc;
						gdsEmd.Pcc = _book.CreationPcc;

						gdsEmd.Coupons = emdCoupons.ToArray();

						gdsEmd.PaxFirstname = gdsTicketPassenger.FirstName;
						gdsEmd.PaxSurname = gdsTicketPassenger.LastName;
						gdsEmd.PaxMidname = gdsTicketPassenger.MiddleName;

						// The EMD is marked Sold here but is only handed to the book after every
						// ticket document has been processed.
						await gdsEmd.SetSyncResultAsync(_context, SyncStateEnum.Sold, ct: _ct);

						list_emds.Add(gdsEmd);
						#endregion save EMD
					}
					else
					{
						#region save Tiny Host Ticket
						GdsTicket gdsHostTicket;
						var ticketCoupons = new List<GdsTicketCoupon>();
						// The existing ticket is read through a separate context with no locking
						// and no transaction cache. That context is disposed before any field is
						// changed, so the edits below go through the outer context.
						await using (var context = new DataContext(_context, false, false))
						{
							context.CacheUse = CacheUseHint.NoLocking;
							context.BackendHints = BackendHintEnum.NoTransactionCache;
							gdsHostTicket = await ObjectFabric.GetObjectAsync<GdsTicket>(rsTicketNumberTrimed, context, ct: _ct) ?? new GdsTicket(rsTicketNumberTrimed);
							// A stored ticket owned by another GDS is either reset for sharing,
							// which clears its GDS, passenger and segment tattoos and applies an
							// empty fixed PQ, or rejected with a fatal error, depending on the
							// setting.
							if (gdsHostTicket.Gds.HasValue && gdsHostTicket.Gds != GdsEnum.NDC1F)
							{
								if (NDC1FSettings.NDC1FCooperateAndShareTicketsWithFlx)
								{
									gdsHostTicket.Gds = null;
									gdsHostTicket.PaxTatoo = null;
									gdsHostTicket.SegTatoos = Array.Empty<string>();
									gdsHostTicket.ApplyCreationPq(new GdsFixedPQ(false));
								}
								else
								{
									throw new FatalFunctionCallException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(TelvoniaNdcSession), "GDSType of GdsTicket doesn't match GdsType of the session");
								}
							}
						}

						// Build PQ
						var applicablePqs = _book.GetPQs(_context);
						// The book's PQ is picked by issuer: the first booklet's IATA agency id,
						// else that booklet's owner organisation id.
						var bookPq = applicablePqs.FirstOrDefault(p => p.Issuer == (bookletsArray.Select(b => b.DocumentSellerInfo.DocumentOwner.IATATravelAgent?.AgencyID).FirstOrDefault() ?? bookletsArray.FirstOrDefault()?.DocumentSellerInfo?.DocumentOwner?.Organization.ID.Value));

						gdsHostTicket.TicketNo = rsTicketNumberTrimed;
						gdsHostTicket.Gds = _book.GdsType;
						// More than one distinct ticketing location across booklets makes
						// SingleOrDefault throw; none gives a null point of issue.
						var issueAirport = bookletsArray.Select(b => b.TicketingLocation).Distinct().SingleOrDefault();
						gdsHostTicket.IssuedDate = timestamp;
						gdsHostTicket.IATA = rsTicketIata;
						gdsHostTicket.IssuerCode = _book.BookAuthor;
						gdsHostTicket.PointOfIssue = issueAirport;
						gdsHostTicket.PCC = _book.CreationPcc;

						if (payment != null)
						{
							gdsHostTicket.CreditCardCode = payment.Value.cardCode;
							gdsHostTicket.CreditCardNumber = payment.Value.maskedCcNumber;
							gdsHostTicket.CreditCardExpireDate = payment.Value.expirationDate;
							gdsHostTicket.FOP = payment.Value.fop;
						}

						gdsHostTicket.Conjunction = rsTicketConjunction;

						gdsHostTicket.PNR = _book.PNR;
						gdsHostTicket.PaxTatoo = gdsTicketPassenger.PaxIndex;
						gdsHostTicket.PaxFirstname = gdsTicketPassenger.FirstName;
						gdsHostTicket.PaxSurname = gdsTicketPassenger.LastName;
						gdsHostTicket.PaxType = gdsTicketPassenger.PaxType;
						gdsHostTicket.Total = this._moneyValueExNdc.FromICurrencyAmountOptType(rsTicketDocInfo.Price?.Total);

						var basePriceTix = rsTicketDocInfo.Price?.Details?.Detail?.SingleOrDefault(d => d.Application == "Base Fare")?.Amount;
						var baseValue = basePriceTix != null ? _moneyValueExNdc.FromICurrencyAmountOptType(basePriceTix) : null;
						// Without a PQ, or when the PQ has no equivalent fare, the base amount is
						// stored as BaseFare; otherwise it goes into EquivFare.
						if (bookPq?.EquivFare == default)
							gdsHostTicket.BaseFare = baseValue;
						else
							gdsHostTicket.EquivFare = baseValue;

						gdsHostTicket.TaxTotal = this._moneyValueExNdc.FromICurrencyAmountOptType(rsTicketDocInfo.Price?.Taxes?.Total);

						if (rsTicketDocInfoTaxes != null)
							gdsHostTicket.Taxes = rsTicketDocInfoTaxes.ToList();

						gdsHostTicket.InflictedCarrier = true;
						gdsHostTicket.CarrierCode = _rsOrderOwnerTwoLetters;

						var segmentDescriptors = new List<FlightSegmentDescriptor>();
						for (int i = 0; i < bookletsArray.Length; i++)
						{
							var rsTicketDocCoupons = bookletsArray[i];

							Log.ForContext<TelvoniaNdcSession>().Debug("Processing {Count} ticket coupon(s)", rsTicketDocCoupons.CouponInfo?.Count());
							for (int j = 0; j < rsTicketDocCoupons.CouponInfo.Length; j++)
							{
								var tdDocCoupone = rsTicketDocCoupons.CouponInfo[j];

								var airline = tdDocCoupone.Item as CurrentAirlineInfo9;

								// Coupon numbers count up across all booklets of the ticket, so a
								// second booklet continues at 5 after four coupons; the byte cast
								// limits this to 255.
								var coup = new GdsTicketCoupon(rsTicketNumberTrimed, (byte)(ticketCoupons.Count() + 1))
								{
									DepartureCode = airline?.Departure.AirportCode.Value,
									DepartureDateTime = airline?.DepartureDateTime.Time == null ? airline?.DepartureDateTime.DateTime : airline.DepartureDateTime.DateTime + TimeSpan.Parse(airline.DepartureDateTime.Time),
									ArrivalCode = airline?.Arrival.AirportCode.Value,
									CarrierCode = airline?.MarketingCarrier.AirlineID.Value,
									FlightNo = airline?.MarketingCarrier.FlightNumber.Value,
									CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeNDC1F(tdDocCoupone.Status),
									FareBasis = tdDocCoupone.FareBasisCode?.Code,
									NotValidBefore = (tdDocCoupone.CouponValid?.Item as CouponEffectiveTypeEffectiveDatePeriod9)?.Effective,
									NotValidAfter = (tdDocCoupone.CouponValid?.Item as CouponEffectiveTypeEffectiveDatePeriod9)?.Expiration,
									StatusInfo = airline?.Status,
									CodedStatus = tdDocCoupone.Status
								};

								var operatingCarrier = airline?.OperatingCarrier?.AirlineID?.Value;

								// Allowances are summed per type, so bags (1,PC), (1,PC) and
								// (20,KG) give "2PC, 20KG"; a non-numeric Number makes int.Parse
								// throw.
								var abg = tdDocCoupone.AddlBaggageInfo?.AllowableBag?.Select(a => new { Number = int.Parse(a.Number), a.Type });

								string baggage = null;
								if (abg != null)
								{
									var gabg = abg.GroupBy(g => g.Type).Select(x => new { Type = x.Key, Number = x.Sum(v => v.Number) });
									var boc = gabg.Select(a => $"{a.Number}{a.Type}");
									baggage = string.Join(", ", boc);
								}
								coup.SetBaggage(baggage, operatingCarrier ?? coup.CarrierCode);

								// A specified full DateTime replaces the value set in the
								// initializer; otherwise ShortDate plus the parsed Time is used.
								if (airline != null)
								{
									if (airline.DepartureDateTime.DateTimeSpecified)
										coup.DepartureDateTime = airline.DepartureDateTime.DateTime;
									else if (airline.DepartureDateTime.ShortDateSpecified)
										coup.DepartureDateTime = airline.DepartureDateTime.ShortDate + TimeSpan.Parse(airline.DepartureDateTime.Time);
								}

								var operatingCarrierTd = airline?.OperatingCarrier?.AirlineID?.Value;

								#region baggage allowance
								// Coupons with reason for issuance C and a remark have it parsed
								// as a baggage allowance that replaces the one set above.
								if (tdDocCoupone.ReasonForIssuance?.RFIC == "C")
								{
									if(!string.IsNullOrWhiteSpace(tdDocCoupone.Remark))
									{
										var pattern =
											"^ \\s* (?: (?: "+
											"(?:[A-Z]+\\s+) | "+
											"(?<S_NUM>[A-Z]*(?<NUM>\\d+)PC?) | "+ // мест
											"(?<S_NUM>[A-Z]*(?<NUM>\\d+)ST) | "+
											"(?<S_WKG>[A-Z]*(?<WKG>\\d+)KG?) | "+ // вес в кг
											"(?<S_WLB>[A-Z]*(?<WLB>\\d+)LB?) | "+ // вес в фунтах
											"(?<S_LI>[A-Z]*(?<LI>\\d+)LI) | "+
											"(?<S_LCM>[A-Z]*(?<LCM>\\d+)LCM) ) "+
											"(?:\\s*|$) )+";
										// Match is anchored only at the start, so trailing text
										// the pattern cannot read is ignored. Repeated groups keep
										// their last capture.
										var reg = new Regex ( pattern, RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled );
										var matchB = reg.Match (tdDocCoupone.Remark);
										if (!matchB.Success) throw new ApplicationException("Can't parse baggage description string " + tdDocCoupone.Remark);

										int? baggageWeightKg = null;
										int baggagePlaces = 0;

										// Kilograms win over pounds; pounds are converted and
										// truncated, so 50LB gives (int)22.68 = 22.
										if (!string.IsNullOrWhiteSpace(matchB.Groups["WKG"].Value))
										{
											baggageWeightKg = int.Parse(matchB.Groups["WKG"].Value);
										}
										else if (!string.IsNullOrWhiteSpace(matchB.Groups["WLB"].Value))
										{
											baggageWeightKg = (int)(int.Parse(matchB.Groups["WLB"].Value) * 0.453592);
										}
										// A piece count multiplies the weight: "2PC 23KG" gives 46
										// kg, while "2PC" alone leaves the weight null, since null
										// times 2 is null, and keeps 2 pieces.
										if (!string.IsNullOrWhiteSpace(matchB.Groups["NUM"].Value))
										{
											if(!int.TryParse(matchB.Groups["NUM"].Value, out baggagePlaces))
												throw new ApplicationException("Can't parse number of baggage places from coupone remark " + tdDocCoupone.Remark);
											baggageWeightKg = baggageWeightKg * baggagePlaces;
										}
										// Weight is preferred, giving "46K"; otherwise pieces give
										// "2PC"; a zero piece count with no weight sets nothing.
										var baggageString =
											baggageWeightKg.HasValue ? baggageWeightKg.ToString() + "K" :
											baggagePlaces > 0 ? baggagePlaces.ToString() + "PC" : null;
										if (!string.IsNullOrWhiteSpace(baggageString))
											coup.SetBaggage(baggageString, operatingCarrierTd ?? airline?.MarketingCarrier.AirlineID.Value);
									}
								}
								#endregion baggage allowance

								// Exact match first, on carrier, flight number, both airports and
								// departure moment against the segments built from the response.
								var flightSegment = _gdsFlightSegments.FirstOrDefault(
									s => s.ValidatingCarrier == coup.CarrierCode &&
									s.FlightNumber == coup.FlightNo &&
									s.DepartureAirportCode == coup.DepartureCode &&
									s.ArrivalAirportCode == coup.ArrivalCode &&
									s.DepartureDateTime == coup.DepartureDateTime
								);
								// Fallback when the departure moment differs: candidates are
								// matched without the time, then narrowed by booking class and by
								// departure and arrival time of day. A segment is accepted only
								// when exactly one candidate is left.
								if (flightSegment == null)
								{
									var c = tdDocCoupone.Item as CurrentAirlineInfo9;
									if (c != null)
									{
										var similar = _gdsFlightSegments.Where(s => s.ValidatingCarrier == coup.CarrierCode && s.FlightNumber == coup.FlightNo && s.DepartureAirportCode == coup.DepartureCode && s.ArrivalAirportCode == coup.ArrivalCode).ToArray();

										if (similar.Length > 1 && coup.BookingClass != null)
											similar = similar.Where(s => s.ReservationClassCode == coup.BookingClass).ToArray();

										if (similar.Length > 1)
											if (c.Departure?.Time != null && c.Arrival?.Time != null)
												similar = similar.Where(s => s.DepartureDateTime.Value.TimeOfDay == Convert.ToDateTime(c.Departure.Time).TimeOfDay && s.ArrivalDateTime.Value.TimeOfDay == Convert.ToDateTime(c.Arrival.Time).TimeOfDay).ToArray();

										if (similar.Length == 1)
											flightSegment = similar.Single();
									}
								}
								coup.BookingClass = flightSegment?.ReservationClassCode;

								ticketCoupons.Add(coup);
								if (flightSegment != null)
									segmentDescriptors.Add(new FlightSegmentDescriptor(flightSegment));
							}
						}

						// Segment tattoos are every coupon's reference in booklet order, nulls
						// included; they also become the tiny ticket's comma-joined SegRefers.
						var segTatoos = bookletsArray.SelectMany(b => b.CouponInfo.Select(c => c.CouponReference)).ToArray();
						gdsHostTicket.SegTatoos = segTatoos;

						if (bookPq != null)
						{
							gdsHostTicket.ApplyCreationPq(bookPq);
							if (gdsHostTicket.Endorsment == null)
								gdsHostTicket.Endorsment = bookPq.TicketEndorsement ?? bookPq.FareEndorsement;
						}

						// Build Tiny Order
						var rs_Tkts = await _book.GetTicketsAsync(_context, _ct).ConfigureAwait(false);
						// An existing book ticket matches once trimmed and with hyphens removed,
						// e.g. "123-4567890123" matches "1234567890123".
						var obj_tix = rs_Tkts.FirstOrDefault(rst => (rst.TicketNo?.Trim().Replace("-", null) == rsTicketNumberTrimed));

						GdsTicketTiny tiny;
						if (obj_tix != null)
						{
							Log.ForContext<TelvoniaNdcSession>().Debug("Has record about this ticket: Issued {Issued} by {Issuer}", obj_tix.Issued, obj_tix.Issuer);
							tiny = await GdsTicketTiny.CreateAsync(_context, _book, obj_tix, _ct).ConfigureAwait(false);
						}
						else
							tiny = await GdsTicketTiny.CreateAsync(_context, _book, rsTicketNumberTrimed, rsTicketDocInfo.PassengerReference, _ct).ConfigureAwait(false);

						tiny.TicketNo = rsTicketNumberTrimed;
						tiny.Issued = timestamp;
						tiny.Iata = rsTicketIata;

						tiny.PCC = _book.CreationPcc;
						if (bookPq?.EquivFare == default)
							gdsHostTicket.BaseFare = baseValue;

						// Only a two-character carrier code is copied to the tiny ticket; anything
						// else is logged and skipped.
						if (gdsHostTicket.CarrierCode?.Length == 2)
							tiny.CarrierCode = gdsHostTicket.CarrierCode;
						else Log.Debug("NDC Ticket Carrier Code is {CarrierCode}, length != 2, so assigment to tiny ticket skiped", gdsHostTicket.CarrierCode);
						tiny.Conjunction = rsTicketConjunction;

						tiny.FlightSegmentDescriptors = segmentDescriptors.ToArray();

						tiny.PaxFirstName = gdsTicketPassenger.FirstName;
						tiny.PaxLastName = gdsTicketPassenger.LastName;
						tiny.Conjunction = rsTicketConjunction;

						tiny.Total = this._moneyValueExNdc.FromICurrencyAmountOptType(rsTicketDocInfo.Price?.Total);
						tiny.SegRefers = String.Join(",", segTatoos);
						tiny.Issuer = _book.BookAuthor;

						// The tiny ticket replaces any earlier record for the same number, so
						// processing a response twice does not add a duplicate book entry.
						if (obj_tix != null)
							_book.RemoveTicket(obj_tix);
						if (tiny != null)
						{
							await tiny.SetSyncResultAsync(_context, SyncStateEnum.Sold, ct: _ct).ConfigureAwait(false);
							_book.AddTicket(_context, tiny);
						}

						gdsHostTicket.Coupons = ticketCoupons;
						// The host ticket is marked Sold and saved; a failed save aborts
						// processing. After a successful save the tiny ticket is refreshed from
						// the stored ticket.
						await gdsHostTicket.SetSyncResultAsync(_context, SyncStateEnum.Sold, ct: _ct).ConfigureAwait(false);
						if (!await gdsHostTicket.SaveAsync(_context, ct: _ct))
							throw new ApplicationException($"Can't save GdsTicket object Id={gdsHostTicket.Id}");

						if (tiny != null)
							await tiny.UpdateFromTicketAsync(_context, gdsHostTicket, _ct);
						#endregion save Tiny Host Ticket
					}
				}

				// All EMDs gathered from this response are handed to the book in one call, after
				// every host ticket has been saved.
				await _book.SetEmdsAsync(_context, list_emds, ct).ConfigureAwait(false);
			}
		}
	}
}
