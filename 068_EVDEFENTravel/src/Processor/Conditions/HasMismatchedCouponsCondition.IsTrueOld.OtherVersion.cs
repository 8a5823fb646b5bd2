/*
 * Compares the open coupons of each ready-to-show ticket with the booking's current flight
 * segments. It returns one result per group of tickets with identical coupons that yields at least
 * one difference. When the booking has itinerary history, coupons are traced through the history
 * graph, coupons whose traces share nodes are merged into one difference, and the live nodes
 * become candidate segments. Without history, schedule changes are replayed into differences,
 * candidates are narrowed against the itinerary, and route descriptors drive the alternative-route
 * and connection-count flags. Broken-history checks then run on the combined result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using NodaTime;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.History;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.SegmentEvolution;

namespace EVDEFEN.Travel.Processor.Conditions {

	public partial class HasMismatchedCouponsCondition : GdsBookingCondition {

        /// <summary>
        /// normalStatuses falls back to DefaultNormalStatuses when null. snapshotAllowed decides
        /// whether the booking snapshot may supply the itinerary. Groups whose processing produces
        /// no differences are left out of the returned array.
        /// </summary>
        public async Task<TicketResultV2[]> IsTrueOld(TravelSession session, DataContext context, GdsBooking book, GdsTicket[] tickets, 
			string[] normalStatuses = null, bool snapshotAllowed = true, CancellationToken ct = default) {
			
			normalStatuses ??= DefaultNormalStatuses;
			// The itinerary comes from the snapshot segments first, then the real flight segments,
			// then all flight segments, each used only if the previous source gave nothing.
			var itinerary = snapshotAllowed ? book.Snapshot?.Segments?.ToArray<IFlightSegment>() : null;
					
			// The snapshot use is recorded only when its segments actually became the itinerary.
			if (itinerary?.Length > 0)	
				HistoryItemUseSnapshotSegments.Record(context, title, book.Snapshot?.Segments);
			
			// The "is not { Length: > 0 }" pattern covers both a null and an empty itinerary.
			if (itinerary is not { Length: > 0 }) itinerary = book.GetRealFlightSegments(context, false).ToArray<IFlightSegment>();
			if (itinerary.Length == 0) itinerary = book.GetAllFlightSegments(context, false).ToArray<IFlightSegment>();
			
			// Changes are sorted by ChangeTimeUtc and are read only in the branch without history.
			var changes = book.GetScheduleChangesEx(context, false, true).OrderBy(x => x.ChangeTimeUtc).ToArray();
			
			// Each ticket with coupons gets a key that joins, per coupon, its hash, generalized
			// status and fare basis with newlines. Tickets producing the same key share one result
			// listing every ticket number. Tickets without coupons share the null key.
			var tiks = tickets.Where(x => x.SyncState == SyncStateEnum.ReadyToShow)
				.GroupBy(x => x.Coupons?.Count > 0 
					? string.Join("\n", x.Coupons.Select(c => c.GetStringHash() + c.GeneralizedStatus + c.FareBasis)) 
					: null)
				.ToArray();
			var result = new List<TicketResultV2>();
			
			// Whether ItineraryHistory is null chooses between the graph-tracing branch and the
			// schedule-change branch.
			var listOfHistory = book.ItineraryHistory;
			
			if (listOfHistory != null) {
				
				foreach (var tick in tiks) {
					var firstOfTick = tick.First();
					
					if (firstOfTick.SyncState != SyncStateEnum.ReadyToShow) continue;
					// Only this branch skips tickets that IsFinalizedAsync reports as finalized.
					if (await firstOfTick.IsFinalizedAsync(context, ct).ConfigureAwait(false)) continue;
					
					var tfo = new TicketResultV2(tick.Select(x => x.DisplayTicketNo).ToArray());
					var diffs = new List<DifferenceV2>();

					// ARNK coupons and coupons whose CouponStatus is in GdsTicket.FinalStatuses
					// are ignored. If nothing remains, the ticket group gets no result.
					var coupons = firstOfTick.Coupons.Where(
							c => !c.IsArunk && GdsTicket.FinalStatuses.All(x => x != c.CouponStatus)
						)
						.ToArray();
					if (coupons.Length == 0) continue;
					
					// The graph and tracer are rebuilt for every ticket group; each traced coupon
					// yields the nodes it currently maps to.
					var graph = listOfHistory.GetGraph(context);
					var tracer = new CouponTracer(graph);
					var traceResults = new List<CouponTraceDetailedResult>();
					foreach (var c in coupons) {
						// The issue time-zone lookup runs with CancellationToken.None, so ct does
						// not cancel it.
						var coupon = new Coupon(
							c,
							firstOfTick.IssuedDate,
							await firstOfTick.GetIssueTimeZoneAsync(context, CancellationToken.None)
						);
						var trace = tracer.Trace(coupon);
						traceResults.Add(new CouponTraceDetailedResult(c, coupon, trace));
					}
					
					// Разделение результатов на группы
					var groupedCoupons = new List<List<CouponTraceDetailedResult>>();
					// Coupons are split into connected components by shared CurrentNodes. Example:
					// A on nodes {1,2}, B on {2,3}, C on {5}, D on {3}. A seeds a group, B joins
					// through node 2, and a later pass adds D through node 3, which B contributed.
					// C ends alone.
					var remainingIndices = new HashSet<int>(Enumerable.Range(0, traceResults.Count));
					while (remainingIndices.Any()) {
						var firstIndex = remainingIndices.First();
						remainingIndices.Remove(firstIndex);
						var currentGroup = new List<CouponTraceDetailedResult>();
						currentGroup.Add(traceResults[firstIndex]);
						// groupNodes grows as coupons join, so each repeated pass can catch
						// chains; the loop stops when a pass adds nothing.
						var groupNodes = new HashSet<SegmentNode>(traceResults[firstIndex].TraceResult.CurrentNodes);
						var itemsAdded = true;
						while (itemsAdded) {
							itemsAdded = false;
							var itemsToAdd = new List<int>();
							foreach (var i in remainingIndices) {
								// A coupon with no CurrentNodes can never join another group and
								// stays a group of one.
								if (traceResults[i].TraceResult.CurrentNodes.Any(n => groupNodes.Contains(n))) {
									itemsToAdd.Add(i);
								}
							}
							
							foreach (var itemIndex in itemsToAdd) {
								remainingIndices.Remove(itemIndex);
								currentGroup.Add(traceResults[itemIndex]);
								foreach (var node in traceResults[itemIndex].TraceResult.CurrentNodes) {
									groupNodes.Add(node);
								}
								itemsAdded = true;
							}
						}
						groupedCoupons.Add(currentGroup);
					}
					
					// Генерация объекта Difference для каждой группы
					foreach (var group in groupedCoupons) {
						var tktCoupons = group.Select(g => g.TktCoupon).ToArray();
						
						// Deleted nodes are dropped and the remaining segments pass through
						// SetCurrentStatus. If every node is deleted, the candidate list is empty,
						// which later sets SegmentRemoved.
						var match = group.SelectMany(g => g.TraceResult.CurrentNodes)
							.Where(n => !n.IsDeleted)
							.Select(n => (IFlightSegment)n.Segment.SetCurrentStatus(normalStatuses, filterParameters));
						
						// Distinct removes segments repeated because several coupons in the group
						// reach the same node.
						var diff = new DifferenceV2(tktCoupons, match.Distinct().ToArray(), filterParameters) {
							DetailedResults = group.ToArray()
						};
						diffs.Add(diff);
					}
					
					if (diffs.Count > 0) {
						foreach (var diff in diffs) diff.SortCouponsAndSegments(context);
						// Differences are ordered by their lowest coupon number.
						tfo.Differences = diffs.OrderBy(x => x.MinCouponNo).ToArray();
						result.Add(tfo);
					}
				}
				
				foreach (var g in result) {
					// Each result is matched back to the first ticket whose DisplayTicketNo equals
					// the result's TicketNo, to build its route descriptor.
					var tick = tickets.FirstOrDefault(x => x.DisplayTicketNo == g.TicketNo);
					
					var route = await GdsBackendBase.BuildTicketRouteDescriptorAsync(context, tick, ct, true).ConfigureAwait(false);
					
					foreach (var difference in g.Differences) {
						// Coupons with no candidate segments mean the flown segment is gone.
						if (difference.Coupons?.Length > 0 
							&& (difference.CandidateSegments == null || difference.CandidateSegments.Length == 0))
							difference.DifferenceType |= ComparedCouponParametersEnum.SegmentRemoved;
						
						if ((difference.Coupons?.Length ?? 0) > 0 && (difference.CandidateSegments?.Length ?? 0) > 0) {
							FindDifference(normalStatuses, difference.CandidateSegments, difference.Coupons, difference, route);
							// Connection flags are added only when FindDifference did not set
							// SegmentStatus. Example: 2 coupons against 1 candidate gives
							// ConnectionNumberDecreased; 1 coupon against 2 candidates gives
							// ConnectionNumberIncreased.
							if (!difference.DifferenceType.HasFlag(ComparedCouponParametersEnum.SegmentStatus)) {
								if (difference.Coupons?.Length > difference.CandidateSegments?.Length)
									difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberDecreased;
								else if (difference.Coupons?.Length < difference.CandidateSegments?.Length)
									difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberIncreased;
							}
						}
					}
				}
			} else {
				foreach (var group in tiks) {	
					var first = group.First();
					if (first.SyncState != SyncStateEnum.ReadyToShow) continue;
					
					var gotResult = new TicketResultV2(group.Select(x => x.DisplayTicketNo).ToArray());
					var diffs = new List<DifferenceV2>();
					
					var coupons = first.Coupons.Where(
							c => !c.IsArunk && GdsTicket.FinalStatuses.All(x => x != c.CouponStatus)
						).ToArray();
					
					// Changes without new segments are skipped. So are changes resolved before the
					// start date from GetStartDate, when both dates exist.
					var startDate = GetStartDate(first, coupons, changes);
					foreach (var change in changes.OrderBy(x => x.ChangeTimeUtc)) {
					
						if ((change.NewSegments == null || change.NewSegments.Length == 0) 
							|| (change.Resolved.HasValue && startDate.HasValue && change.Resolved.Value < startDate.Value))
							continue;
						AddScheduleChangeDifferences(filterParameters, normalStatuses, context, diffs, coupons, itinerary, change, normalStatuses);
					}
					
					foreach (var difference in diffs) {
		
						if (difference.CandidateSegments is not { Length: > 0 }) continue;
						
						// If some candidates have a non-normal status, only those are kept, and
						// only when the itinerary holds a segment with the same route, departure
						// time and flight number, or failing that the same route. The candidate
						// itself is kept, not the itinerary match.
						if (normalStatuses is { Length: > 0 } && difference.CandidateSegments.Any(
							    x => !normalStatuses.Contains(x.Status))
						) {
							var segments = new List<IFlightSegment>();
							foreach (var seg in difference.CandidateSegments.Where(x => !normalStatuses.Contains(x.Status))) {
								var insertableSegment = itinerary.FirstOrDefault(
									x => x.DepartureCode == seg.DepartureCode 
										&& x.ArrivalCode == seg.ArrivalCode 
										&& x.DepartureDateTime == seg.DepartureDateTime 
										&& x.FlightNo == seg.FlightNo
								);

								insertableSegment ??= itinerary.FirstOrDefault(
									x => x.DepartureCode == seg.DepartureCode 
										&& x.ArrivalCode == seg.ArrivalCode 
								);
								
								if (insertableSegment != null) segments.Add(seg);
							}
							
							difference.ChangeCandidateSegments(segments);
							
						}
						else if (difference.CandidateSegments.Any(x => {
							// The status prefix from Left(2) is compared with HX and UN; a null
							// status counts as neither. Kept candidates are replaced by their
							// itinerary match from FindFlightSegmentWithDateCorrection, and
							// unmatched ones are dropped.
							var status = x.Status?.Left(2);
							return status != "HX" && status != "UN";
						})) difference.ChangeCandidateSegments(
							difference.CandidateSegments.Where(x => {
									var status = x.Status?.Left(2);
									return status != "HX" && status != "UN";
								})
								.Select(seg => itinerary.FindFlightSegmentWithDateCorrection(seg))
								.Where(x => x != null)
						);
						else difference.ChangeCandidateSegments(
								difference.CandidateSegments
									.Select(seg => itinerary.FindFlightSegmentWithDateCorrection(seg))
									.Where(x => x != null)
							);
					}
					
					// When there are fewer differences than coupons, each ready-to-fly coupon not
					// held by any difference gets its own SegmentRemoved difference with no
					// candidates. Coupons are compared by reference.
					if (diffs.Count < coupons.Length) {
						foreach (var cpn in coupons) {
							if (cpn.IsArunk) continue;
							if (!cpn.IsReadyToFlightStatus) continue;
							if (diffs.Any(x => x.Coupons.Any(xx => xx == cpn))) continue;
							diffs.Add(new DifferenceV2([cpn], [], filterParameters, ComparedCouponParametersEnum.SegmentRemoved));
						}
					}
					
					if (diffs.Count > 0) {
						gotResult.Differences = diffs.OrderBy(x => x.MinCouponNo).ToArray();
						result.Add(gotResult);
					}
				}
			
				foreach (var g in result) {
					var tick = tickets.FirstOrDefault(x => x.DisplayTicketNo == g.TicketNo);
					
					var route = await GdsBackendBase.BuildTicketRouteDescriptorAsync(context, tick, ct, true).ConfigureAwait(false);
					// cRoute is built from normal-status candidates across all differences, one
					// per departure-and-arrival code pair. Example: two AAA to BBB segments
					// collapse into one.
					var segments = g.Differences.SelectMany(d => d.CandidateSegments ?? Array.Empty<GdsFlightSegment>())
						.Where(x => normalStatuses.Contains(x.Status))
						.DistinctBy(x => $"{x.DepartureCode}{x.ArrivalCode}").ToArray();
					var cRoute = await GdsBackendBase.BuildRouteDescriptorAsync(context, book, segments, ct).ConfigureAwait(false);
					
					foreach (var difference in g.Differences) {
						// try/finally makes the alternative-route post-check run even when a
						// branch leaves through continue.
						try {
							if (difference.CandidateSegments == null || difference.CandidateSegments.Length == 0) {
								// Plain assignment discards any flags set earlier for this
								// difference.
								difference.DifferenceType = ComparedCouponParametersEnum.SegmentRemoved;
								continue;
							}
							if (difference.CandidateSegments?.Length == 1) {
								FindDifference(normalStatuses, difference.CandidateSegments, difference.Coupons, difference,
									cRoute);
								continue;
							}
					
							if (difference.CandidateSegments?.Length > 1)
							{
								// сортировка по дате вылета.
								var candidateSegments = (from f in difference.CandidateSegments orderby f.DepartureDateTime select f).ToArray();
								
								// When some candidates have a normal status, only those count. A
								// single survivor is compared directly.
								if (normalStatuses is { Length: > 0 } && candidateSegments.Any(x => normalStatuses.Contains(x.Status))) {
									candidateSegments = candidateSegments.Where(x => normalStatuses.Contains(x.Status)).ToArray();
									if (candidateSegments.Length == 1) {
										FindDifference(normalStatuses, candidateSegments, difference.Coupons, difference,
											cRoute);
										continue;
									}
								}
								
								// AlternativeRoute is set when the candidates span the coupons'
								// start and end and some candidate after the first is MS, SS, RS
								// or RR.
								if (candidateSegments.First().DepartureCode == difference.Coupons.First().DepartureCode 
									&& candidateSegments.Last().ArrivalCode == difference.Coupons.Last().ArrivalCode
									&& candidateSegments.Skip(1).Any(x => x.Status == "MS" || x.Status == "SS" || x.Status == "RS" || x.Status == "RR"))
								{
									difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
								}
								var alt = candidateSegments.Where(x =>
									x.Status == "MS" || x.Status == "SS" || x.Status == "RS" || x.Status == "RR").ToArray();
								if (alt.Length != 0) {
									difference.DifferenceType |= ComparedCouponParametersEnum.SegmentStatus;
								}
								// AlternativeRoute is also set when every candidate arrives where
								// one of those MS, SS, RS or RR segments departs. It stays false
								// when alt is empty.
								if (candidateSegments.All(x => 
									    alt.Select(a => a.DepartureCode).Contains(x.ArrivalCode)
								)) {
									difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
								}
								
								// FindDifference receives the difference's full candidate list,
								// not the filtered local copy.
								FindDifference(normalStatuses, difference.CandidateSegments, difference.Coupons, difference,
									cRoute);
							}
						}
						finally {
							// This adjustment applies only when both route descriptors exist and
							// share a start or an end. The difference must also have a defined
							// type that includes AlternativeRoute but not SegmentRemoved.
							if (route != null 
								&& cRoute != null
								&& (route.StartFromCode == cRoute.StartFromCode || route.EndRoute == cRoute.EndRoute)
								&& difference.DifferenceType is var difDif and not ComparedCouponParametersEnum.Undefined
								&& !difDif.HasFlag(ComparedCouponParametersEnum.SegmentRemoved)
								&& difDif.HasFlag(ComparedCouponParametersEnum.AlternativeRoute)
								) {
								if (difference.CandidateSegments?.Length > 1)
								{
									// Example: 3 normal-status candidates against 2 coupons adds
									// ConnectionNumberIncreased.
									if (difference.CandidateSegments
										    .Count(x => 
											    normalStatuses.Contains(x.Status)
											) > difference.Coupons.Length) difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberIncreased;
								}
								
								if (difference.CandidateSegments?.Length >= 1) {
									var firstSegment = difference.CandidateSegments.First();
									// The ticket's segments are routed from the first candidate's
									// departure to its arrival. If that takes more than one
									// segment, ends at that arrival, and the normal-status
									// candidates are fewer than the coupons, the connection count
									// went down.
									var trs = EVDEFEN.Travel.DataFabric.RouteDescriptor.GetRouteSegments(
											context,
											firstSegment.DepartureCode,
											firstSegment.ArrivalCode,
											tick.GetTinyFlightSegments(context, false).ToArray()
									).ToList();
									var r = trs;
									var selectedSegments = difference.CandidateSegments
										.Where(x => normalStatuses.Contains(x.Status)).ToArray();
									if (r.Count > 1 && r.Last().ArrivalCode == firstSegment.ArrivalCode &&
											selectedSegments.Length < difference.Coupons.Length) {
										difference.DifferenceType |= ComparedCouponParametersEnum.ConnectionNumberDecreased;
									}
								}
							}
						}
					}
					// When exactly one difference carries ConnectionNumberDecreased, the flag is
					// cleared from every difference whose normal-status candidates are not fewer
					// than its coupons, the flagged one included.
					if (g.Differences.Count(x => x.DifferenceType.HasFlag(ComparedCouponParametersEnum.ConnectionNumberDecreased)) == 1) {
						foreach (var difference in g.Differences) {
							if (!((difference.CandidateSegments?.Count(x => normalStatuses.Contains(x.Status)) ?? 0) 
									< difference.Coupons.Length)) {
								difference.DifferenceType &= ~ComparedCouponParametersEnum.ConnectionNumberDecreased;
							}
						}
					}
				}
			}
			
			// A candidate segment numbered zero or below marks its whole ticket result as broken.
			var brokenResults = result
				.Where(x => x.Differences.Any(d => d.CandidateSegments is { Length: > 0 } && d.CandidateSegments.Any(s => s.SegmentNumber <= 0)))
				.ToArray();
			// With history and broken results, the broken history is recorded and each affected
			// difference is overwritten to SegmentRemoved plus BrokenHistory. Otherwise
			// RecordOnceAsync records the itinerary history display, even when the history is
			// null.
			if (listOfHistory is not null && brokenResults.Length > 0) {
				await HistoryItemHasBrokenHistory.RecordAsync(context, session, listOfHistory, brokenResults, ct);
				foreach (var g in brokenResults) {
					foreach (var difference in g.Differences) {
						if (difference.CandidateSegments is { Length: > 0 } && difference.CandidateSegments.Any(s => s.SegmentNumber <= 0)) {
							difference.DifferenceType = ComparedCouponParametersEnum.SegmentRemoved | ComparedCouponParametersEnum.BrokenHistory;
						}
					}
				}
			} else await HistoryItemShowItineraryHistory.RecordOnceAsync(context, session, listOfHistory, ct);
			return result.ToArray();
		}
	}
}
