/*
 * Groups a schedule change's effect on ticket coupons into DifferenceV2 records, each pairing
 * coupons with candidate replacement segments. heh walks the coupons in order and finds or creates
 * a difference for each live coupon. It picks old and new segments by route, merges them into that
 * difference, and carries any difference whose route is still incomplete over to the next coupon.
 * Differences it creates are appended to the caller's differenceV2s list, and new segments still
 * unclaimed at the end are then attached to them by two chaining passes. HasCompleteRoute decides
 * whether a difference's candidates link its first coupon's departure to its last coupon's
 * arrival.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;
[ConditionGroup(Group = "Schedule changes", Order = 7)]
public partial class HasMismatchedCouponsCondition : GdsBookingCondition {
	internal static void heh(ComparedCouponParametersEnum comparedCouponParametersEnum, string[] strings, DataContext dataContext, List<DifferenceV2> differenceV2s, GdsTicketCoupon[] gdsTicketCoupons, IFlightSegment[] flightSegments, GdsScheduleChangeEx gdsScheduleChangeEx, string[] normalStatuses) {
		// Starts as every new segment, swapped for the booked segment that is Same when there is
		// one; entries are removed as coupons claim them, so what remains afterwards is the
		// unclaimed pool.
		List<IFlightSegment> flightSegments1 = new List<IFlightSegment>(
			gdsScheduleChangeEx.NewSegments.Select(x => flightSegments.FirstOrDefault(x.Same) ?? x));

		List<DifferenceV2> diffCoupons = new List<DifferenceV2>();
		// Carries an unfinished difference to the next coupon so that connecting coupons join one
		// difference; an ARUNK or a coupon not ready to fly clears it.
		DifferenceV2 foundDiff = null;
		foreach (var cpn in gdsTicketCoupons) {
			if (cpn.IsArunk || !cpn.IsReadyToFlightStatus) { foundDiff = null; continue; }  //we skip all ARUNKs
			// Only the very same coupon object already held by a difference matches here.
			var diff = foundDiff ?? differenceV2s.FirstOrDefault(x => x.Coupons.Any(c => ReferenceEquals(c, cpn)));
			foundDiff = null;
			// Without a difference the old segment must equal the coupon; with one, a Same match
			// or an old segment StrongSame to any candidate also counts.
			var segment = diff == null
				? gdsScheduleChangeEx.OldSegments.FirstOrDefault(x => cpn.EqualSegment(x, false))
				: gdsScheduleChangeEx.OldSegments.FirstOrDefault(x => cpn.SameSegment(dataContext, x) ||
				                                                      diff.CandidateSegments?.Any(s => s.StrongSame(x)) ==
				                                                      true);
			// A coupon with no difference and no matching old segment is left out.
			if (diff == null && segment == null) {
				continue;
			}
			IFlightSegment[] newSegments;
			if (segment == null) {
				// Without an old segment, go on only when the change lists no old segments at all,
				// then take new segments on the coupon's exact city pair.
				if (gdsScheduleChangeEx.OldSegments.Length != 0) continue;
				newSegments = gdsScheduleChangeEx.NewSegments
				                .Where(x => cpn.DepartureCode == x.DepartureCode && cpn.ArrivalCode == x.ArrivalCode)
				                .Select(x => flightSegments.FirstOrDefault(x.Same) ?? x).ToArray();
			} else {
				newSegments = gdsScheduleChangeEx.LastSegments.Where(x => cpn.DepartureCode == x.DepartureCode && cpn.ArrivalCode == x.ArrivalCode)
				                .Select(x => flightSegments.FirstOrDefault(y => x.StrongSame(y)) ?? x)
				                .ToArray();
				// Falls back to last segments sharing either endpoint when nothing matches the
				// exact pair, or when every match is HX, UN, or outside a non-empty strings
				// filter; a coupon A-C with last segments A-B and B-C gets both.
				if (newSegments.Length == 0 ||
				    newSegments.All(x =>
					    strings?.Length > 0 && strings.All(s => s != x.Status.Left(2)) ||
					    x.Status.Left(2) == "HX" ||
					    x.Status.Left(2) == "UN")
				    ) newSegments = gdsScheduleChangeEx.LastSegments.Where(x => cpn.DepartureCode == x.DepartureCode || cpn.ArrivalCode == x.ArrivalCode)
				                                       .Select(x => flightSegments.FirstOrDefault(x.Same) ?? x)
				                                       .ToArray();
			}
			// While unclaimed new segments remain, a coupon that found none is skipped; the
			// leftover passes below may still reach its difference.
			if (newSegments.Length == 0 && flightSegments1.Count > 0) {
				continue;
			}
			// Otherwise it is still skipped unless the old segment's new status is HK or TK.
			if (newSegments.Length == 0 && segment != null && segment.NormalizedNewStatus != "HK" && segment.NormalizedNewStatus != "TK") {
				continue;
			}
			flightSegments1.RemoveAll(x => newSegments.Any(y => x.Same(y)));
			// A new difference goes into the caller's list and into diffCoupons; only diffCoupons
			// receive leftovers below.
			if (diff == null) {
				diff = new DifferenceV2([cpn], null, comparedCouponParametersEnum,
					ComparedCouponParametersEnum.Undefined);
				differenceV2s.Add(diff);
				diffCoupons.Add(diff);
			}

			// Old segments are passed for removal, so they are dropped from existing candidates
			// before the new ones merge in.
			diff.UnionCandidateSegments(normalStatuses, newSegments, gdsScheduleChangeEx.OldSegments);
			diff.UnionCoupon(cpn);
			if (diff.HasCompleteRoute()) foundDiff = null;
			else foundDiff = diff;
		}

		if (flightSegments1.Count > 0 && diffCoupons.Count > 0) {
			// Each loop gets this pass limit. For example, 4 coupons and 2 leftover segments
			// give 5 passes.
			int count = Math.Max(gdsTicketCoupons.Length, flightSegments1.Count) + 1;
			// First pass: an unfinished difference takes a leftover that departs from a
			// candidate's arrival within 48 hours of that candidate's departure.
			while (flightSegments1.Count > 0 && count-- > 0)
				foreach (var diff in diffCoupons) {
					if (diff.HasCompleteRoute()) continue;
					var newSegment = flightSegments1.FirstOrDefault(x => diff.CandidateSegments?.Length > 0 &&
					                                                     diff.CandidateSegments?.Any(y => x.DepartureCode == y.ArrivalCode && Math.Abs(x.DepartureDateTime.Subtract(y.DepartureDateTime).TotalHours) < 48) == true);
					if (newSegment != null) {
						diff.AddCandidateSegment(normalStatuses, newSegment);
						flightSegments1.Remove(newSegment);
						if (flightSegments1.Count == 0) break;
					}
				}

			// Second pass resets the limit and is looser: it shares either endpoint, has no time
			// window, and does not skip complete differences.
			count = Math.Max(gdsTicketCoupons.Length, flightSegments1.Count) + 1;
			while (flightSegments1.Count > 0 && count-- > 0)
				foreach (var diff in diffCoupons) {
					var newSegment = flightSegments1.FirstOrDefault(x => diff.CandidateSegments?.Length > 0 &&
					                                                     diff.CandidateSegments?.Any(y => x.DepartureCode == y.ArrivalCode || x.ArrivalCode == y.DepartureCode) == true);
					if (newSegment != null) {
						diff.AddCandidateSegment(normalStatuses, newSegment);
						flightSegments1.Remove(newSegment);
						if (flightSegments1.Count == 0) break;
					}
				}
		}
	}

	public partial class DifferenceV2 {
		public GdsTicketCoupon[] Coupons { get; private set; } = [];

		public DifferenceV2() { }

		[JsonConstructor]
		public DifferenceV2(GdsTicketCoupon[] coupons, IFlightSegment[] candidateSegments, ComparedCouponParametersEnum differenceFilter, ComparedCouponParametersEnum differenceType, TimeSpan? departureShift = null) {
			Coupons = coupons;
			CandidateSegments = candidateSegments;
			DifferenceFilter = differenceFilter;
			DifferenceType = differenceType;
			DepartureShift = departureShift;
		}

		public IFlightSegment[] CandidateSegments { get; private set; }
		public ComparedCouponParametersEnum DifferenceFilter { get; set; }
		public ComparedCouponParametersEnum DifferenceType { get; set; }

		public TimeSpan? DepartureShift { get; set; }

		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public CouponTraceDetailedResult[] DetailedResults { get; set; }

		/// <summary>
		/// A filter of 0 or All means unfiltered; otherwise only the flags present in both values
		/// survive the bitwise AND.
		/// </summary>
		public ComparedCouponParametersEnum FilteredDifferenceType =>
			DifferenceFilter == 0 || DifferenceFilter == ComparedCouponParametersEnum.All
			? DifferenceType
			: DifferenceFilter & DifferenceType;

		/// <summary>
		/// Returns 0 when there are no coupons.
		/// </summary>
		public byte MinCouponNo => Coupons.Length > 0 ? Coupons.Min(x => x.CouponNo) : (byte)0;

		public void UnionSegments(IEnumerable<IFlightSegment> traced) {
			// Empty candidates are replaced outright; otherwise Union drops duplicates by default
			// equality, not by Same.
			if (CandidateSegments == null || CandidateSegments.Length == 0) CandidateSegments = traced?.ToArray();
			else if (traced != null) CandidateSegments = CandidateSegments.Union(traced).ToArray();
		}

		/// <summary>
		/// Null or empty candidates are replaced outright and removeSegments is ignored; otherwise
		/// those removed segments go, StrongSame duplicates are skipped, and unmatched segments are
		/// appended.
		/// </summary>
		public void UnionCandidateSegments(string[] normalStatuses, IFlightSegment[] segments, IFlightSegment[] removeSegments = null) {
			if (CandidateSegments == null || CandidateSegments.Length == 0) CandidateSegments = segments;
			else {
				List<IFlightSegment> segments1 =
					[..CandidateSegments.Where(x => removeSegments == null || removeSegments.All(r => !r.StrongSame(x)))];
				foreach (var seg in segments) {
					var exists = segments1.FirstOrDefault(x => x.StrongSame(seg));
					if (exists != null) continue;
					// A Same match is sought first strictly, then with both optional flags set.
					exists = segments1.FirstOrDefault(x => x.Same(seg)) ?? segments1.FirstOrDefault(x => x.Same(seg, true, true));
					if (exists != null) {
						// A normal-status incoming segment replaces a non-normal match or sits
						// beside a normal one; a non-normal incoming is added only beside a
						// non-normal match.
						if (normalStatuses.Any(s => seg.Status == s)) {
							if (normalStatuses.All(s => exists.Status != s)) {
								segments1.Remove(exists);
							}
							if (!exists.StrongSame(seg)) segments1.Add(seg);
						} else {
							if (normalStatuses.All(s => exists.Status != s)) segments1.Add(seg);
						}
					} else {
						segments1.Add(seg);
					}
				}
				CandidateSegments = segments1.ToArray();
			}
		}

		public void AddCandidateSegment(string[] normalStatuses, IFlightSegment segment) {
			UnionCandidateSegments(normalStatuses, [segment]);
		}

		public void UnionCoupon(GdsTicketCoupon cpn) {
			var fullEq = CandidateSegments?.FirstOrDefault(x => cpn.EqualSegment(x, false));
			if (fullEq != null) {
				// Keeps only coupons sharing neither the departure nor the arrival of the
				// candidate equal to this coupon.
				Coupons = Coupons.Where(c => c.DepartureCode != fullEq.DepartureCode && c.ArrivalCode != fullEq.ArrivalCode).ToArray();
			}

			// Union keeps the coupon once even if it is already held.
			Coupons = Coupons.Union([cpn]).ToArray();
		}

		public void ChangeCandidateSegments(IEnumerable<IFlightSegment> segments) {
			CandidateSegments = segments?.ToArray();
			// Empty input is stored as null.
			if (CandidateSegments?.Length == 0) CandidateSegments = null;
		}

		/// <summary>
		/// Walks from the first coupon's departure, picking each time a candidate that departs from
		/// the current point.
		/// </summary>
		public bool HasCompleteRoute() {
			if (CandidateSegments == null || CandidateSegments.Length == 0) return false;
			string point = Coupons.First().DepartureCode;
			bool xx = false;
			// Walks over non-HX, non-UC candidates first; if there are none, it uses all
			// candidates from the start and allows no restart.
			List<IFlightSegment> first = new List<IFlightSegment>(
				CandidateSegments.Where(x => x.Status.Left(2) != "HX" && x.Status.Left(2) != "UC")
			);
			if (first.Count == 0) {
				xx = true;
				first.AddRange(CandidateSegments);
			}

			IFlightSegment segment = null;
			while (first.Count > 0 && segment?.ArrivalCode != Coupons.Last().ArrivalCode) {
				segment = first.FirstOrDefault(x => x.DepartureCode == point);
				// When stuck, restarts once with all candidates from the current point: with A-B
				// HK, X-Y HK, B-C HX and coupons A-B, B-C, it takes A-B, finds nothing from B,
				// switches, takes B-C and reaches C.
				if (segment == null) {
					if (xx) break;
					xx = true;
					first.Clear();
					first.AddRange(CandidateSegments);
					segment = first.FirstOrDefault(x => x.DepartureCode == point);
					if (segment == null) break;
				}
				point = segment.ArrivalCode;
				first.Remove(segment);
			}

			// True only if the last segment taken arrives at the last coupon's arrival; if the
			// working list empties first, the result is false.
			return segment?.ArrivalCode == Coupons.Last().ArrivalCode;
		}
	}
}
