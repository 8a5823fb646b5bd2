/*
 * Decides whether a booking's ticket coupons disagree with its itinerary after schedule changes,
 * and records what was found. ConditionIsMatchedFor opens the session and applies the global and
 * configuration filters. It then collects the tickets and uses FilterIfSet to choose either the
 * full schedule-change analysis or a lighter history-based summary. Both paths return
 * TicketResultV2 entries that RealHasMismatchedCoupons checks inside an XmlHelper.Validate block;
 * a True result leads to a snapshot and a log code. The full path evolves each schedule change
 * into a segment graph and passes it to ProcessTicketForChanges, which traces every coupon through
 * that graph with one shared CouponTracer and turns matching traces into DifferenceV2 records.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

using Newtonsoft.Json;

using NodaTime;
using SerilogTracing;

using BelbeRix;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Helpers;
using EVDEFEN.Travel.SegmentEvolution;

using Coupon = EVDEFEN.Travel.SegmentEvolution.Coupon;

namespace EVDEFEN.Travel.Processor.Conditions
{
	public partial class HasMismatchedCouponsCondition : GdsBookingCondition
	{
		/// <summary>
		/// Returns one TicketResultV2 for each group of tickets that share the same highest
		/// authorized coupon number. Each entry's Differences list is filled by examining every
		/// schedule change that has flight segments. The result is null only when no GDS resolver
		/// is found, and it is an empty array when no schedule change carries segments.
		/// </summary>
		public async Task<TicketResultV2[]> GetTicketChangesSummaries(DataContext context, GdsSession session, GdsBooking book, GdsTicket[] tickets,
			string title, bool snapshotAllowed, string[] normalStatuses,
			ComparedCouponParametersEnum filterParameters, CancellationToken ct,
			bool useFakeData = false, bool useCurrentStateOnly = false)
		{
			// Each group is added here before its coupons and schedule changes are checked, so a
			// group whose changes are all skipped still appears, with empty Differences.
			List<TicketResultV2> ret = new List<TicketResultV2>();

			var gds = context.GetNotNull<IGdsSimpleInfoResolver>(session.GdsCode);
			if (gds == null) return null;

			GdsScheduleChangeEx[] scheduleChanges = null;
			// Schedule changes are fetched once and shared by every ticket group below.
			using (var cc = context.Logger.StartActivity("GetScheduleChanges")) 
			{ 
				scheduleChanges = (await GdsChangeInfoManager.GetPossibleScheduleChanges(context, book, log: false));
			}

			if (scheduleChanges?.Any() != true)
                return ret.ToArray();
			if (!scheduleChanges.Any(scx => scx.FlightSegments?.Any() == true))
				return ret.ToArray();

			// The key is the largest CouponNumberAuthorized written as a string, with null numbers
			// counted as 0; tickets that have no coupons all share the key "". For example, two
			// tickets with coupons 1–3 both fall under "3".
			var ticketsByLastCoupon = tickets.ToLookup(vx => (vx.GdsTicketCoupon?.Any() == true) ? vx.GdsTicketCoupon.Max(cx => cx.CouponNumberAuthorized ?? 0) + "" : "");

			for (int vxi = 0; vxi < ticketsByLastCoupon.Count; ++vxi)
			{
				IGrouping<string, GdsTicket> vx = ticketsByLastCoupon.ElementAt(vxi);
				// Only the first ticket of a group is analysed, while Coupons keeps the whole
				// group.
				GdsTicket t = vx.FirstOrDefault();
				if (t == null) continue;

				using var x = context.Logger.StartActivity($"Process tickets with {vx.Key} coupons");

				TicketResultV2 tres = new TicketResultV2() { Ticket = t, Coupons = vx.ToArray() };
				ret.Add(tres);

				// Coupons come from the representative ticket alone, and a group whose first
				// ticket has none gets no differences.
				GdsTicketCoupon[] coupons = vx.FirstOrDefault()?.GdsTicketCoupon?.ToArray();
				if (coupons == null) continue;
				// The latest departure date among the segments of the first schedule change that
				// has segments is located to get a time zone. That one zone is used for every
				// difference in this group and stays null when no date or location is found.
				DateTime? now = scheduleChanges?.FirstOrDefault(scx => scx.FlightSegments?.Any() == true)?.FlightSegments?.Max(fsx => fsx.DDate);
				LocateActivityResult locActivity_departurePlace = now == null ? null : await BookingLocationManager.locateDateLocation(gds, context, now.Value);
				DateTimeZone tz = locActivity_departurePlace?.TimeZone;

				using (context.Logger.StartActivity("Process scheduled flights"))
				{
					foreach (GdsScheduleChangeEx scx in scheduleChanges)
					{
						if (scx.FlightSegments == null || !scx.FlightSegments.Any()) continue;

						var baseFltSegments = scx.FlightSegments
							.ToArray();

						// Both routes are rebuilt for every schedule change: baseRoute from the
						// changed segments and bookingRoute from the booking as a whole.
						RouteDescriptor baseRoute = await context.Route(session, book, baseFltSegments);
						RouteDescriptor bookingRoute = await context.Route(session, book);
						if (baseRoute == null)
						{
							continue;
						}

						// The primary coupon is the first one with status "OK"; when none has that
						// status, it is the lowest-numbered coupon, with a null number counted as
						// 0.
						GdsTicketCoupon primaryCoupon =
							tres.Ticket?.GdsTicketCoupon?.FirstOrDefault(x => x.Status == "OK") ??
							tres.Ticket?.GdsTicketCoupon?.OrderBy(x => x.CouponNumberAuthorized ?? 0).FirstOrDefault();

						if (primaryCoupon == null)
						{
							continue;
						}

						// Two complaints are recorded. The first compares the route's flight count
						// (FlightMaxIndex + 1) with the coupon count, as a warning, with a hint
						// when the segment count differs. The second compares that count with the
						// segment count and is nested under the first. For example, FlightMaxIndex
						// 2 with two coupons gives 3 against 2. Because exceptionOnInvalid is
						// false, a failed check skips this change instead of throwing.
						if (!XmlHelper.Validate(session, $"Validate {tres.Ticket.Code}", c =>
						{
							var couponsCountSegment = baseRoute.FlightMaxIndex + 1;
							var validateHints = scx.FlightSegments.Length != couponsCountSegment ? new List<string>() { "Coupons number and flight segments number are not equal" } : null;
							var couponNode = c.XmlValidateComplaint(
								$"Coupons of {tres.Ticket.Code}",
								couponsCountSegment, coupons.Length,
								new TicketCoupons()
								{
									GdsTicketCoupons = coupons,
									RouteDescriptor = bookingRoute
								}, result: ValidationResult.Warning, hints: validateHints);

							c.XmlValidateComplaint(
								$"Segments of {tres.Ticket.Code}",
								baseRoute.FlightMaxIndex + 1, scx.FlightSegments.Length,
								new TicketItineraryDetails() 
								{ 
									FlightSegments = scx.FlightSegments, 
									RouteDescriptor = baseRoute
								}, parent: couponNode, result: ValidationResult.Complain);
						}, exceptionOnInvalid: false))
						{
							continue;
						};
						

						
						// Segments with status "XX" are left out before the change is evolved into
						// a segment graph.
						var evol = await session.EvolveSegment(context, book, scx.FlightSegments.Where(sx => sx.Status != "XX").ToList(), true);
						if (evol?.vertices?.Any() != true)
						{
							continue;
						}

						// Changes whose evolved base route is severable produce no differences.
						if (RouteDescriptor.IsSeverableSegment(evol.baseRoute))
						{
							continue;
						}

						var eventList = new List<Tuple<IFlightSegment[], string>>();

						//compare according to deepness of change
						var eVertices = (evol?.vertices?.Any() == true ? evol.vertices.ToArray() : new[] { new SegmentNode(0, baseFltSegments, "XX") }).ToArray();
						Tuple<IFlightSegment[], string> segmentsAfterChange = new Tuple<IFlightSegment[], string>(baseFltSegments, "XX");

						
						// When a root vertex (Index 0) sits at level 0 or 1, the whole changed
						// itinerary is the single event. Otherwise each deeper root vertex adds
						// its own segments and state, and when no vertex has Index 0 the list
						// stays empty.
						if (eVertices.Any(v => v.Index == 0 && v.level <= 1))
						{
							eventList.Add(segmentsAfterChange);
						}
						else
						{
							//if there are other flights on this branch what are after a changed flight - evolve them too
							eventList.AddRange(del(eVertices.Where(v => v.Index == 0 && v.level > 1)));
						}

						//store the information about these tickets
						tres.Differences.AddRange(await ProcessTicketForChanges(context, session, book, 
							tres.Ticket, primaryCoupon, coupons, primaryCoupon.CouponStatus, tz, scx, baseRoute, evol, eventList));
					}
				}
			}

			return ret.ToArray();

			// Turns graph nodes into (segments, state) event tuples.
			IEnumerable<Tuple<IFlightSegment[], string>> del(IEnumerable<SegmentNode> evs) => 
				evs.Select(e => new Tuple<IFlightSegment[], string>(e.Value, e.SegmentState));
		}
		
		/// <summary>
		/// Groups tickets like the full version, but keyed by GetLastCouponNumber and without
		/// looking at schedule changes. Each group instead carries an ItineraryHistory built from
		/// all of its tickets, which RealHasMismatchedCoupons reads through Changes.Changes when
		/// Differences is empty.
		/// </summary>
		public async Task<TicketResultV2[]> GetTicketChangesSummariesLight(DataContext context, GdsSession session, GdsBooking book, GdsTicket[] tickets,
			string title, bool snapshotAllowed, string[] normalStatuses,
			ComparedCouponParametersEnum filterParameters, CancellationToken ct,
			bool useFakeData = false, bool useCurrentStateOnly = false)
		{
			List<TicketResultV2> ret = new List<TicketResultV2>();

			var ticketsByLastCoupon = tickets.ToLookup(vx => vx.GetLastCouponNumber() + "");

			for (int vxi = 0; vxi < ticketsByLastCoupon.Count; ++vxi)
			{
				IGrouping<string, GdsTicket> vx = ticketsByLastCoupon.ElementAt(vxi);
				GdsTicket t = vx.FirstOrDefault();
				if (t == null) continue;

				using var x = context.Logger.StartActivity($"Process tickets with {vx.Key} coupons");

				ItineraryHistory itineraryHistory = await context.CreateItineraryHistory(session, book, vx.ToArray());
				TicketResultV2 tres = new TicketResultV2() { Ticket = t, Coupons = vx.ToArray(), Changes = itineraryHistory };
				ret.Add(tres);
			}
			
			return ret.ToArray();
		}
		
		/// <summary>
		/// Propagates every coupon of the ticket through the evolution graph and keeps the traced
		/// paths whose nodes match an event. It then turns them into differences in up to three
		/// ways: itinerary diffs per path, one low-quality difference per path that is shorter than
		/// its coupon's history, or else one difference built from the cleanly adjusted coupons.
		/// </summary>
		protected virtual async Task<List<DifferenceV2>> ProcessTicketForChanges(DataContext context, GdsSession session, GdsBooking book, 
			GdsTicket ticket,
			GdsTicketCoupon primaryCoupon,
			GdsTicketCoupon[] coupons, string couponState, DateTimeZone tz,
			GdsScheduleChangeEx scx, RouteDescriptor baseRoute, 
			EvolutionGraph evol, List<Tuple<IFlightSegment[], string>> eventList)
		{

			EvolutionGraph newEvol = null;
			List<DifferenceV2> ret = new List<DifferenceV2>();

			// One tracer is shared by every PropagateCoupons call in the loop and by convert, so
			// trace results can build on earlier coupons.
			CouponTracer tracer = new CouponTracer(new List<Coupon>(), ticket.Code);
			List<CouponTraceDetailedResult> results = new List<CouponTraceDetailedResult>();
			List<List<CouponTraceDetailedResult>> resultsForMultipleChanges
				= new List<List<CouponTraceDetailedResult>>();
			// Holds the authorized numbers of non-primary coupons whose converted trace has no
			// LastErrors; these later select which coupon the synthetic difference describes.
			HashSet<int> adjustedCoupons = new HashSet<int>();

			foreach (GdsTicketCoupon couponChanged in coupons)
			{
				// Before propagating, a non-primary coupon copies its status onto the graph coupon
				// at its authorized number, so later coupons see the earlier states. When that
				// index is past the end of the list, nothing is changed.
				if (!couponChanged.Equals(primaryCoupon))
				{
					Coupon c = evol.Coupons.ElementAtOrDefault(couponChanged.CouponNumberAuthorized ?? 0);
					if (c != null) c.State = couponChanged.Status;
				}
				
				try
				{
					newEvol = await SegmentGraph.PropagateCoupons(evol,
						new Coupon() { State = couponChanged.Status ?? "", Index = couponChanged.CouponNumberAuthorized ?? 0, Native = couponChanged },
						tracer);

					// The outer loop stops at the first traced position that matches any event
					// with non-null segments. When there is no match, the continue moves on to the
					// next coupon.
					CouponTraceDetailedResult res = new CouponTraceDetailedResult(tracer, oneStepTrace: true);
					int[][] lastPos = res.EvolExistenceTraceRelevant;

					bool hasMatchingEvents = false;
					int ci = 0;
					int lsti = 0;
					for (ci = 0; ci < lastPos.Length; ++ci)
					{
						for (lsti = 0; lsti < lastPos[ci].Length; ++lsti)
							if (eventList.Where(v => v.Item1 != null).Any(se => context.IsMatching(se.Item1, lastPos[ci][lsti], evol, baseRoute)))
							{
								hasMatchingEvents = true;
								break;
							}
						if (hasMatchingEvents) break;
					}

					if (!hasMatchingEvents) continue;

					// For the primary coupon, every recalculated path with a node matching an
					// event is reversed, converted and kept. Non-primary coupons do the same but
					// also collect their matches as one group per coupon in
					// resultsForMultipleChanges.
					if (couponChanged == primaryCoupon)
					{
						//2023-08-05 spec change - check ALL tracings leading to matched position
						for (var dsi = 0; dsi < res.RecalculatedExistencePaths?.Length; ++dsi)
						{
							var r2 = res.RecalculatedExistencePaths[dsi].LastOrDefault(sn => context.IsMatching(eventList, sn));

							if (r2 != null)
							{
								results.Add(convert(res.RecalculatedExistencePaths[dsi].Reverse()));
							}
						}
					}
					else
					{
						List<CouponTraceDetailedResult> onlyProblematicResults = new List<CouponTraceDetailedResult>();

						//2023-08-05 spec change - check ALL tracings leading to matched position
						for (var dsi = 0; dsi < res.RecalculatedExistencePaths?.Length; ++dsi)
						{
							var r2 = res.RecalculatedExistencePaths[dsi].LastOrDefault(sn => context.IsMatching(eventList, sn));

							if (r2 != null)
							{
								var cdtr = convert(res.RecalculatedExistencePaths[dsi].Reverse());
								results.Add(cdtr);
								onlyProblematicResults.Add(cdtr);
								if (cdtr.LastErrors?.Any() != true)
								{
									adjustedCoupons.Add(cdtr.Coupon.Index);
								}
							}
						}

						if (onlyProblematicResults.Any())
							resultsForMultipleChanges.Add(onlyProblematicResults);
					}
				}
				catch (InvalidOperationException x)
				{
					// Only an InvalidOperationException is caught; it is logged with the coupon
					// serialized and that coupon is skipped. Any other exception leaves the
					// method.
					context.Logger.Warning($"Given coupon {JsonConvert.SerializeObject(couponChanged)} is processed wrongly (but probably ignorably)\r\n{x.InflateMessage()}");
				}
			}



			// For each kept path, the segments at the top of the path (Peek) are searched for the
			// one matching the coupon's marketing carrier, flight number and departure airport.
			// When none matches, the arrival airport is used instead. Only when such a segment is
			// found is the full segment list diffed against it, and each diff is tagged with its
			// path.
			foreach (var cgr in results)
			{
				foreach (var r in cgr.RecalculatedExistencePaths)
				{
					IFlightSegment[] fsegs = r.Peek()?.RecalculatedVariant?.Value;
					IFlightSegment[] fsegs2 = null;
					if (cgr.Coupon.Native is GdsTicketCoupon gtc && fsegs != null)
					{
						fsegs2 = new IFlightSegment[] 
						{ 
							fsegs.FirstOrDefault(fsx => 
							fsx.CarrierCodeMarketing == gtc.CarrierCodeMarketing 
							&& fsx.FlightNumber == gtc.FlightNumber
							&& fsx.Dept == gtc.AirportCodeDepart)        
						};

						if (fsegs2[0] == null)
						{
							fsegs2[0] = fsegs.FirstOrDefault(fsx =>
							fsx.CarrierCodeMarketing == gtc.CarrierCodeMarketing
							&& fsx.FlightNumber == gtc.FlightNumber
							&& fsx.Dest == gtc.AirportCodeArrive);
						}

					}
					if (fsegs2?.All(fsx => fsx != null) == true)
					{
						var diffs = await session.ItineraryDiff(fsegs,
							fsegs2, 
							CompareMode.Full, 
							new DateTimeZoneHolder() { ArrivalTimeZone = tz, DepartureTimeZone = tz }, 
							ComparedCouponParametersEnum.SegmentsCountExtLogistics, 
							ignoreCancelled: false);
						for (var di = 0; di < diffs?.Length; ++di) diffs[di].ppath = r;
						if (diffs != null) 
							ret.AddRange(diffs);
					}
				}
			}

			// Keeps the results whose relevant recalculated path is shorter than the coupon's
			// relevant state history chain, and flattens all of their existence paths into one
			// array.
			var resultsRecalculatedRelevantExistencePaths = 
				results.Where(rx => 
					rx.RecalculatedExistencePaths?.Length > 0
						&& rx.RecalculatedRelevantExistencePath?.Length < rx.Coupon.RelevantStateHistoryChain?.Length)
				        .SelectMany(rx => rx.RecalculatedExistencePaths).ToArray();

			if (resultsRecalculatedRelevantExistencePaths?.Any() == true)
			{
				// lmax is one more than the longest path, and positions past a path's end yield
				// null and are skipped. For example, with a longest path of 3, indexes 3, 2, 1 and
				// 0 are visited. Cancelled segments are left out of each collected list.
				int lmax = resultsRecalculatedRelevantExistencePaths.Max(rx => rx.Count) + 1;

				if (lmax >= 1)
				{
					List<IFlightSegment>[] lfc = new List<IFlightSegment>[resultsRecalculatedRelevantExistencePaths.Length];
					for (int lfci = 0; lfci < lfc.Length; ++lfci)
					{
						lfc[lfci] = new List<IFlightSegment>();
						for (int lmx = lmax - 1; lmx >= 0; --lmx)
						{
							var segm = resultsRecalculatedRelevantExistencePaths[lfci].ElementAtOrDefault(lmx);
							if (segm == null) continue;

							if (segm.RecalculatedVariant.Value != null)
							{
								foreach (var seg in segm.RecalculatedVariant.Value)
								{
									if (seg != null && seg.Status != TgAAction.Cancel)
										lfc[lfci].Add(seg);
								}
							}
						}
					}

					for (int lfci = 0; lfci < lfc.Length; ++lfci)
					{
						// The same coupon is chosen for every path: the first coupon in ticket
						// order whose number was adjusted, or else the primary coupon.
						GdsTicketCoupon primaryCouponNew = (adjustedCoupons?.Any() == true
							? coupons.FirstOrDefault(cpx => adjustedCoupons.Contains(cpx.CouponNumberAuthorized ?? 0))
							: null) ?? primaryCoupon;
										
						// Missing dates become DateTime.MinValue. The logistics traits for the
						// date pair give the airport code and time zone used for both the
						// departure and the arrival segment, and TimeZones then completes each
						// segment.
						DateTime ddate = primaryCouponNew.DepartureDate ?? DateTime.MinValue;
						DateTime ddate2 = primaryCouponNew.ArrivalDate ?? DateTime.MinValue;
						FlightSegmentLogisticsTraits t2 = await context.GetFlightSegmentLogisticsTraits(session, book, ddate, ddate2);
						GdsFlightSegment primaryCouponNew2_Departure =
							await GdsFlightSegment.FastFromTicket(context, session, book,
							ddate, t2?.AirportCode, null, null, null,
							primaryCouponNew.CarrierCodeOperating ?? primaryCouponNew.CarrierCodeMarketing,
							primaryCouponNew.FlightNumber, t2?.TimeZone);
						GdsFlightSegment primaryCouponNew2_Arrival = await GdsFlightSegment.FastFromTicket(context, session, book, 
							ddate2, t2?.AirportCode, null, null, null, 
							primaryCouponNew.CarrierCodeOperating ?? primaryCouponNew.CarrierCodeMarketing,
							primaryCouponNew.FlightNumber, t2?.TimeZone);

						IFlightSegment[] dc = 
							[
								(await context.TimeZones(
									session,
									result: primaryCouponNew2_Departure,
									useFastMethod: true)), 
								(await context.TimeZones(
									session,
									result: primaryCouponNew2_Arrival,
									useFastMethod: true))
							];

						// Existing holds the two segments built from the coupon, new holds the
						// segments collected from the path, and newCpp holds the schedule change's
						// own segments.
						DifferenceV2 diff = new DifferenceV2
						{
							comparedParams = ComparedCouponParametersEnum.ItineraryCompleteExtLogistics,
							coupon = primaryCouponNew,
							coupons = coupons,
							primaryCoupon = primaryCouponNew,
							differenceType = context.GetDifferenceType(ComparedCouponParametersEnum.ItineraryCompleteExtLogistics),
							existing = dc,
							@new = lfc[lfci].ToArray(),
							skipQualification = dc?.Length > 0 ? await RoutesEngine.QualifySameConnectionIntermediate(context, session, dc, lfc[lfci].ToArray()) : null,
							newArrayList = lfc[lfci].ToList(),
							newCpp = scx.FlightSegments,
							pathDepth = 0,
							ticket = ticket,
							score = scx.Score ?? 0,
							tz = tz,
							route = baseRoute,
							qualityIndex = 0.02f, //very low, because invalid
							ppath = null,
							ppathTupled = null,
						};
						ret.Add(diff);
					}

				}
			}
			else if (adjustedCoupons.Any())
			{
				adjustedCoupons.Add(primaryCoupon.CouponNumberAuthorized ?? 0);
				if (!coupons.Any(cpx => adjustedCoupons.Contains(cpx.CouponNumberAuthorized ?? 0)))
					adjustedCoupons.Add(primaryCoupon.CouponNumberAuthorized ?? 0);
				List<GdsTicketCoupon> adjustedCouponsList = new List<GdsTicketCoupon>();
				foreach (int ci in adjustedCoupons)
				{
					var cpr = coupons.FirstOrDefault(cpx => cpx.CouponNumberAuthorized == ci);
					if (cpr != null)
					{
						adjustedCouponsList.Add(cpr);
					}
				}

				if (adjustedCouponsList?.Any() == true)
				{
					// The primary coupon's own entry in the list is preferred, and the primary
					// coupon itself is used when none matches.
					GdsTicketCoupon primaryCouponNew = adjustedCouponsList.FirstOrDefault(cpx => cpx.CouponNumberAuthorized == primaryCoupon.CouponNumberAuthorized) ?? primaryCoupon;

					DateTime ddate = primaryCouponNew.DepartureDate ?? DateTime.MinValue;
					DateTime ddate2 = primaryCouponNew.ArrivalDate ?? DateTime.MinValue;
					FlightSegmentLogisticsTraits t2 = await context.GetFlightSegmentLogisticsTraits(session, book, ddate, ddate2);
					GdsFlightSegment primaryCouponNew2_Departure =
						await GdsFlightSegment.FastFromTicket(context, session, book,
						ddate, t2?.AirportCode, null, null, null,
						primaryCouponNew.CarrierCodeOperating ?? primaryCouponNew.CarrierCodeMarketing,
						primaryCouponNew.FlightNumber, t2?.TimeZone);
					GdsFlightSegment primaryCouponNew2_Arrival = await GdsFlightSegment.FastFromTicket(context, session, book,
						ddate2, t2?.AirportCode, null, null, null,
						primaryCouponNew.CarrierCodeOperating ?? primaryCouponNew.CarrierCodeMarketing,
						primaryCouponNew.FlightNumber, t2?.TimeZone);

					IFlightSegment[] dc =
						[
							(await context.TimeZones(
								session,
								result: primaryCouponNew2_Departure,
								useFastMethod: true)),
							(await context.TimeZones(
								session,
								result: primaryCouponNew2_Arrival,
								useFastMethod: true))
						];


					DifferenceV2 diff = new DifferenceV2
					{
						comparedParams = ComparedCouponParametersEnum.ItineraryCompleteExtLogistics,
						coupon = primaryCouponNew,
						coupons = coupons,
						primaryCoupon = primaryCouponNew,
						differenceType = context.GetDifferenceType(ComparedCouponParametersEnum.ItineraryCompleteExtLogistics),
						existing = dc,
						newCpp = resultsForMultipleChanges.Any() ? 
							await buildMinimalItinerary(primaryCouponNew, 
							(coupons ?? [primaryCouponNew]).Where(cpx => (cpx.CouponNumberAuthorized ?? 0) >= (primaryCouponNew.CouponNumberAuthorized ?? 0)).ToArray(),
							resultsForMultipleChanges.ToArray()) 
							: null,
						new2 = ret.FirstOrDefault()?.newCpp ?? scx.FlightSegments,
						skipQualification = dc?.Length > 0 ? await RoutesEngine.QualifySameConnectionIntermediate(
							context, session, dc, ret.FirstOrDefault()?.newCpp ?? scx.FlightSegments) : null,
						routeDescriptor = scx.RDesc,
						pathDepth = 0,
						ticket = ticket,
						score = scx.Score ?? 0,
						tz = tz,
						route = baseRoute,
						qualityIndex = 0.02f, 
						isChangeV3 = true,
						ppath = null,
						ppathTupled = null,
					};
					ret.Add(diff);
				}
			}

			return ret;

			// Turns each path tuple that has a coupon and a non-empty node list into a
			// CouponTraceResult paired with its first node. The results are wrapped with the
			// shared tracer and IgnoreRouteValidation is set.
			CouponTraceDetailedResult convert(IEnumerable<Tuple<Coupon, SegmentNode, List<SegmentNode>>> path)
			{
				List<CouponTraceResult> res2 = new List<CouponTraceResult>();

				foreach (var tpl in path)
				{
					List<SegmentNode> lastPos = tpl.Item3;
					if (lastPos == null || lastPos.Count == 0 || tpl.Item1 == null) continue;
					CouponTraceResult res_ = new CouponTraceResult(tpl.Item1, lastPos[0]);
					res2.Add(res_);
				}

				return new CouponTraceDetailedResult(tracer, res2) { IgnoreRouteValidation = true };
			}

			async Task<IFlightSegment[]> buildMinimalItinerary(
				GdsTicketCoupon primaryCoupon, 
				GdsTicketCoupon[] traceCoupons,
				List<CouponTraceDetailedResult>[] relevantStateChanges)
			{ 
				List<IFlightSegment> ls = new List<IFlightSegment>();

				DateTime ddate = primaryCoupon.DepartureDate ?? DateTime.MinValue;
				DateTime ddate2 = primaryCoupon.ArrivalDate ?? DateTime.MinValue;
				FlightSegmentLogisticsTraits t2 = await context.GetFlightSegmentLogisticsTraits(session, book, ddate, ddate2);
				GdsFlightSegment primaryCouponNew2_Departure =
					await GdsFlightSegment.FastFromTicket(context, session, book,
					ddate, t2?.AirportCode, null, null, null,
					primaryCoupon.CarrierCodeOperating ?? primaryCoupon.CarrierCodeMarketing,
					primaryCoupon.FlightNumber, t2?.TimeZone);
				GdsFlightSegment primaryCouponNew2_Arrival = await GdsFlightSegment.FastFromTicket(context, session, book,
					ddate2, t2?.AirportCode, null, null, null,
					primaryCoupon.CarrierCodeOperating ?? primaryCoupon.CarrierCodeMarketing,
					primaryCoupon.FlightNumber, t2?.TimeZone);
				return null;
			}
		}

		/// <summary>
		/// Runs the evaluation inside XmlHelper.Validate, which warns rather than throws on
		/// uncaught errors, and returns True only when it reports Valid. As side effects it stores
		/// the analysed tickets on this condition and on context.LastRuleConditionCall, and appends
		/// every difference to foundDifferences.
		/// </summary>
		public async Task<TrinaryResult> RealHasMismatchedCoupons(DataContext context, GdsSession session, GdsBooking book, TicketResultV2[] ret, 
			SwitchResult switchResult, string title, bool snapshotAllowed, string[] normalStatuses, ComparedCouponParametersEnum filterParameters,
			CancellationToken ct, List<DifferenceV2[]> foundDifferences, bool useFakeData, bool useCurrentStateOnly)
		{
			return await XmlHelper.Validate(session, $"Check ticket coupons for {title}", (c) =>
			{
				bool isControlSwitched = switchResult == SwitchResult.ControlPassed;
                bool gotMismatchedOnSnapshots = false;
				bool gotMismatched = false;

				if (ret != null && ret.Any(rx => rx.Ticket != null))
				{
					// The chained assignment sets context.LastRuleConditionCall to this condition,
					// then gives the ticket array to ticketHistoryFailed and
					// ticketHistoryFailedOn.
					ticketHistoryFailedOn =
						(context.LastRuleConditionCall = this).ticketHistoryFailed = 
						ret.Where(rx => rx.Ticket != null).Select(rx => rx.Ticket).ToArray();

					foundDifferences.Add(ret.SelectMany(rx => rx.Differences).ToArray());
				}

                for (int vxi = 0; vxi < ret?.Length; ++vxi)
				{
					TicketResultV2 tres = ret[vxi];
					if (tres.Differences.Any() || tres.Changes?.Changes?.Any(chx => chx.Differences?.Any() == true) == true)
					{
                        // Differences are judged only when the switch result is IgnoreCompare or
                        // the control did not pass. A difference counts when its coupon status is
                        // one of normalStatuses and Validate fails for it.
                        if (switchResult == SwitchResult.IgnoreCompare || !isControlSwitched)
                        {

                            // In the snapshot branch, a checkpoint is recorded only for failing
                            // differences. In the normal branch below, a checkpoint is recorded
                            // for every targeted difference, whatever its result.
                            if (switchResult == SwitchResult.ControlFailedSwitchFailed && snapshotAllowed)
                            {
                                if (tres.Differences.Any(dfx =>
                                {
                                    bool isTargettedStatus = normalStatuses.Contains(dfx.coupon.Status);
                                    if (!isTargettedStatus) return false;
                                    var res = !dfx.Validate(book, evol: dfx.evol);
                                    if (res)
                                    {
                                        Checkpoint("Snapshot", () => dfx?.Checkpoint( "Snapshot",
											() => new { dfx.ticket, dfx.coupon, dfx.comparedParams, dfx.differenceType }));
                                    }
                                    return res;
                                }))
                                {
                                    gotMismatchedOnSnapshots = true;
                                }
                            }
                            else
                            {
                                if (tres.Differences.Any(dfx =>
                                {
                                    bool isTargettedStatus = normalStatuses.Contains(dfx.coupon.Status);
                                    if (!isTargettedStatus) return false;
                                    var res = !dfx.Validate(book, evol: dfx.evol);
                                    Checkpoint("Ticket", () => dfx?.Checkpoint("Ticket",
										() => new { dfx.ticket, dfx.coupon, dfx.comparedParams, dfx.differenceType }));
                                    return res;
                                }))
                                {
                                    gotMismatched = true;
                                }
								else if (tres.Changes?.Changes?.Any(chx => chx.Differences?.Any() == true) == true)
								{
									DifferenceV2[] diffs = tres.Changes.Changes
										.Where(chx => chx.Differences?.Any() == true)
										.SelectMany(chx => chx.Differences).ToArray();
                                    if (diffs.Any(dfx =>
                                    {
                                        bool isTargettedStatus = normalStatuses.Contains(dfx.coupon.Status);
                                        if (!isTargettedStatus) return false;
                                        var res = !dfx.Validate(book, evol: dfx.evol);
										if (res)
										{
											Checkpoint("Tickets", () => dfx?.Checkpoint("Tickets", 
											() => new { dfx.ticket, dfx.coupon, dfx.comparedParams, dfx.differenceType }));
										}
                                        return res;
                                    }))
                                    {
                                        gotMismatched = true;
                                    }
                                }
                            }
                        }
						// Inactive coupons are those with summary status XL or XE, unless
						// filterParameters includes XL_Rebook, plus every coupon with XR. Each
						// ticket that has any gets one complaint.
						if (switchResult == SwitchResult.ControlFailed || switchResult == SwitchResult.IgnoreCompare)
						{
                            var inactiveCoupons = tres.Ticket.GdsTicketCoupon.Where(x => ((x.SummaryStatus == "XL" || x.SummaryStatus == "XE")
								&& (filterParameters & ComparedCouponParametersEnum.XL_Rebook) != ComparedCouponParametersEnum.XL_Rebook)
								|| x.SummaryStatus == "XR");
                            if (inactiveCoupons.Any())
                            {
                                c.XmlValidateComplaint($"Ticket {tres.Ticket.Code} has inactive coupons", tres.Ticket.Code,
                                    new InactiveCouponsList()
                                    {
                                        GdsTicketCoupons = inactiveCoupons.ToArray(),
                                        GdsTicket = tres.Ticket
                                    }, result: ValidationResult.Complain);
                            }
                        }
					}
				}

				// With no mismatch, the market filters decide the result, and InternationalOnly is
				// checked first, so it wins when both flags are set. An unclassified (null) market
				// passes both checks.
				if (!gotMismatchedOnSnapshots && !gotMismatched)
				{
					// "International Only" check
					if ((context.PrintStateFilter & PrintStateFilterEnum.InternationalOnly) == PrintStateFilterEnum.InternationalOnly)
					{
						var dm = isInternationalOnly(ret.Select(x => x.Ticket).SelectMany(t => t.GdsTicketCoupon).ToArray());
						if (dm != null)
							dm.Checkpoint();
						return dm != ISysDomesticMarket.Domestic;
					}

					// "Domestic Only" check
					else if ((context.PrintStateFilter & PrintStateFilterEnum.DomesticOnly) == PrintStateFilterEnum.DomesticOnly)
					{
						var dm = isInternationalOnly(ret.Select(x => x.Ticket).SelectMany(t => t.GdsTicketCoupon).ToArray());
						if (dm != null)
							dm.Checkpoint();
						return dm != ISysDomesticMarket.International;
					}
				}

				// A snapshot-only mismatch yields false here, even though it still skips the
				// market checks above.
				return gotMismatched;
			}, exceptionOnUncaught: false, result: ValidationResult.Warning, altResult: ValidationResult.Info) == XmlHelper.ValidationResult.Valid
				? TrinaryResult.True : TrinaryResult.False;
		}

		/// <summary>
		/// Opens the booking's session, applies the filters, builds the ticket summaries, evaluates
		/// them, and on a match takes a snapshot and sets a log code.
		/// </summary>
		public override async Task<TrinaryResult> ConditionIsMatchedFor(DataContext context, GdsBooking book)
		{
			using var xb = context.Logger.StartActivity($"{nameof(HasMismatchedCouponsCondition)}.{nameof(ConditionIsMatchedFor)}");
			SimpleResult<GdsSession> s = await context.Open(book);
			GdsSession session = s.Value;

			if ((context.PrintStateFilter & PrintStateFilterEnum.ValidOnly) == PrintStateFilterEnum.InfantTicketsOnly)
			{
				return TrinaryResult.False; //no comparison, because this flag is opposite to "ValidOnly"
			}

			// GdsSchedule changes are implicitly filtered out by INVG
            if (!context.DoGlobalFilter(TripValues.FlightsOnly, book.AirSegmentCount,
                (fname, fval, xval) => { exceptionClass = (int)XE.InvalidOperationTravel; throw new InvalidOperationException(XE.ConditionHasFalseParams); }))
				return TrinaryResult.False;

            // Site-API sessions whose GDS code contains any configured entry are not checked for
            // schedule changes.
            if (session is GdsSiteApiSession t && TravelConfigurator.Config.ConsiderNoSupportForScheduleChecking.Any(z => t.GdsCode.Contains(z)))
				return TrinaryResult.False;

			string title = $"Ticket #{(book?.GdsTicket != null && book.GdsTicket.Length > 0 ? book.GdsTicket[0].Code : "")} whole itinerary vs individual coupons";
			// Snapshots are allowed unless FilterOutSchedChangeReactionUntilSnapshot is set; in
			// that case the session decides, inside a checkpoint.
			bool snapshotAllowed =
				!TravelConfigurator.Config.FilterOutSchedChangeReactionUntilSnapshot ? true : Checkpoint("Snapshot", () => session.SnapshotAllowed());

			//Let's 'recreate' coupons per ticket
			GdsTicket[] tickets = context.GetTicketsFromBooking(session, book, false)
				.OrderByDescending(x => x.GetLastCouponNumber() + "")
				.ToArray();
			if (!(tickets?.Any() == true))
				return TrinaryResult.False;

			bool useFakeData1 = false;
			bool useCurrentStateOnly1 = true;

			List<DifferenceV2[]> foundDifferences = new List<DifferenceV2[]>();

			// Only coupons with one of these statuses can make a difference count as a mismatch.
			var normalStatuses = new[]
			{
				"OK", "HK", "RQ", "KL", "KK", "KP", "RR", "PE", "PP", "TE", "TP",
				"XL", "XK", "XP", "XE", "XX", "XR" };

			// The full schedule-change analysis runs only when FilterIfSet returns True for
			// ItineraryNew; otherwise the history-based light summary is used.
			TicketResultV2[] ret = (FilterIfSet(session, book, ComparedCouponParametersEnum.ItineraryNew, out var statusConflicts) == TrinaryResult.True
				? await GetTicketChangesSummaries(context, session, book, tickets, title, snapshotAllowed, normalStatuses,
																ComparedCouponParametersEnum.ItineraryExtLogistics, context.ct, useFakeData1, useCurrentStateOnly1)
				: await GetTicketChangesSummariesLight(context, session, book, tickets, title, snapshotAllowed, normalStatuses,
																ComparedCouponParametersEnum.ItineraryExtLogistics, context.ct, useFakeData1, useCurrentStateOnly1));

			// The switch result, checked against this activity's trace id with a 10 ms argument,
			// chooses which comparison branches RealHasMismatchedCoupons takes.
			var switchResult = await context.ExperimentalSwitchCheck(session, null, xb.TraceId, TimeSpan.FromMilliseconds(10.0));
			TrinaryResult trinaryResult = await RealHasMismatchedCoupons(context, session, book, 
				ret, switchResult, title, snapshotAllowed, normalStatuses, ComparedCouponParametersEnum.ItineraryExtLogistics, context.ct,
				foundDifferences, useFakeData1, useCurrentStateOnly1);

			if (trinaryResult == TrinaryResult.True)
			{
				// The log code names the single ticket, or lists all ticket codes joined by ", "
				// when there is more than one.
				ExSnapshot.FormObject(context, this);
				if (ret?.Count() == 1)
					context.SetLogCode(LogCodeData.MismatchedCouponState(ret.First()?.Ticket?.Code));
				else
				{
					context.SetLogCode(LogCodeData.MismatchedCouponState(string.Join(", ", ret.Select(rx => rx.Ticket?.Code))));
				}
			}
            return trinaryResult;

		}

        /// <summary>
        /// Joins the four scenario sets into one collection and passes it to perform along with a
        /// function that clones each document of a set.
        /// </summary>
        public override IEnumerable<XmlDocument[]> GenerateScenario()
        {
            return perform(
                [
                    ..songThreeLeningAndElevenSegments(),
                    ..songWithElevenSegments(),
					..reOrderCases(),
					..onlyWithObe()
				]
				,xs => [.. xs.Select(z => XmlHelper.Clone(z))]
            );
        }

		/// <summary>
		/// Lazily chains two generators: every value e1 makes from derivedStr is fed to e2, and all
		/// of e2's results are yielded. For example, if e1 gives "a" and "b" and e2 adds "1" and
		/// then "2", the output is a1, a2, b1, b2.
		/// </summary>
		protected static IEnumerable<string> Cart(Func<string, IEnumerable<string>> e1, Func<string, IEnumerable<string>> e2,
			string derivedStr = null)
        {
            foreach (var val1 in e1(derivedStr))
                foreach (var val2 in e2(val1))
                    yield return val2;
        }

		/// <summary>
		/// Sorts coupons into a market. A null or empty array gives null. A mix of international
		/// and domestic coupons, or all international, gives International, and all domestic gives
		/// Domestic. Anything else gives null, for example one domestic coupon with one unflagged
		/// coupon.
		/// </summary>
		private static ISysDomesticMarket? isInternationalOnly(GdsTicketCoupon[] t)
		{
			if (t == null)
				return null;

			var hasInternationalCoupon = t.Any(tkt => tkt.IsInternational != null && (bool)tkt.IsInternational == true);
			var hasDomesticCoupon = t.Any(tkt => tkt.IsDomestic != null && (bool)tkt.IsDomestic == true);
			var allInternationalCoupons = t.All(tkt => tkt.IsInternational != null && (bool)tkt.IsInternational == true);
			var allDomesticCoupons = t.All(tkt => tkt.IsDomestic != null && (bool)tkt.IsDomestic == true);

			// International flights are those where atleast one leg is international.
			if (hasInternationalCoupon && hasDomesticCoupon)
				return ISysDomesticMarket.International;
			if (allInternationalCoupons && (t.Length > 0))
				return ISysDomesticMarket.International;
			if (allDomesticCoupons && (t.Length > 0))
				return ISysDomesticMarket.Domestic;

			return null;
		}
	}
}
