/*
 * Holds the small state objects that GdsSession's fare checks, price-quote lookups, rebook sorting
 * and session creation hand to LINQ queries and callbacks. Each closure keeps its captured values
 * in public fields that the caller fills first; its methods are then passed as predicates,
 * comparers or fallbacks and read those fields. SegmentCheckClosure.CheckSegment holds the main
 * logic. It matches one priced segment to a booked segment and to stored price quotes, and for
 * each mismatch it adds a line to the shared lostInfo text and returns false. Several closures
 * reach their data through a parent closure (owner, parent, pricingClosure, waitListClosure,
 * segmentInfoClosure), so that parent must be set before any method runs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using Serilog;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Checker;
using BrivoLio.Checker.Translate;
using BrivoLio.GdsOrder;
using BrivoLio.History;
using BrivoLio.Portal;
using BrivoLio.Translate;
using EVDEFEN.DictSync;
using EVDEFEN.Guard;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Descriptors;
using EVDEFEN.Travel.DataFabric.Descriptors.Translate;
using EVDEFEN.Travel.DataFabric.Gds.AFK;
using EVDEFEN.Travel.DataFabric.Gds.Amadeus;
using EVDEFEN.Travel.DataFabric.Gds.Errors;
using EVDEFEN.Travel.DataFabric.Gds.Events;
using EVDEFEN.Travel.DataFabric.Gds.Fop;
using EVDEFEN.Travel.DataFabric.Gds.GdsState;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.UR;
using EVDEFEN.Travel.DataFabric.Notifications;
using EVDEFEN.Travel.DataFabric.RepriceTransaction;
using EVDEFEN.Travel.Pnr.DataSync.Services.ChangeEvent.Transaction;
using WebLogBase;
using WebLogBase.Cases;
using WebLogBase.Gds;
using WebLogBase.MoneyExchange;
using WebLogBase.Ticket;
using IToken = BrivoLio.IToken;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
    {
        private sealed partial class SegmentCheckClosure<T> where T : GdsPQ
        {
            /// <summary>
            /// Decides whether one priced segment si is acceptable against the booking. The order
            /// is: find the booked segment, then run the optional fare basis, brand, cabin and
            /// flight number checks against a stored price quote, then the optional booking class
            /// check. Each rejection appends a reason to classFilterClosure.lostInfo and returns
            /// false, so one call adds at most one reason.
            /// </summary>
            internal bool CheckSegment(FlightSegmentValuedDescriptor si)
            {
                // The booked segment is looked up in three steps that each loosen the previous
                // one: route, date and class, then route and date, then route only. For example, a
                // segment priced in class Y on the booked date but booked in class M fails the
                // first step and is found at the second; the class difference is judged further
                // down.
                GdsFlightSegment seg = classFilterClosure.segs.FirstOrDefault(s => s.Equals(si.DepartureCode, si.ArrivalCode, si.DepartureDate) && s.ReservationClassCode == si.ReservationClassCode)
                    ?? classFilterClosure.segs.FirstOrDefault(s => s.Equals(si.DepartureCode, si.ArrivalCode, si.DepartureDate))
                    ?? classFilterClosure.segs.FirstOrDefault(s => s.Equals(si.DepartureCode, si.ArrivalCode));
                // No booked segment on that route at all. The message writes the date as day,
                // abbreviated month and two-digit year, upper-cased.
                if (seg == null)
                {
                    classFilterClosure.lostInfo += $"\tNo segment in pricing for {si.DepartureCode}{si.ArrivalCode} {si.DepartureDate.Date.ToString("ddMMMyy").ToUpperInvariant()}\r\n";
                    return false;
                }

                // A train segment (equipment "TRN") with no priced class is accepted before any
                // fare or class check.
                if (si.ReservationClassCode == null && seg.AirEquipType == "TRN") return true;
                // The non-short-circuit | still yields true when any single flag is set, so this
                // block runs when at least one of the fare basis, brand, cabin or flight number
                // checks is enabled.
                if (classFilterClosure.filterClosure.keepFarebasises | classFilterClosure.filterClosure.keepBrands | classFilterClosure.filterClosure.keepCabins | classFilterClosure.filterClosure.checkFlightNumbers)
                {
                    // Takes the first of the latest price quotes that covers seg and shares a
                    // passenger with pq. When the filter's paxIndexes is non-empty, the quote must
                    // also share one of those passengers; when it is null or empty, that condition
                    // is dropped.
                    GdsFixedPQ bookedPq = classFilterClosure.filterClosure.book.GetLastPQs(classFilterClosure.filterClosure.context, false)?.FirstOrDefault(x => x.HasSegment(seg) && x.HasOneOfPaxes(pq.PaxIndexes) && (!(classFilterClosure.filterClosure.paxIndexes != null && classFilterClosure.filterClosure.paxIndexes.Length != 0) || x.HasOneOfPaxes(classFilterClosure.filterClosure.paxIndexes)));

                    if (bookedPq == null)
                    {
                        // Fallback over all stored quotes, newest Created first, using the same
                        // predicate. The result, or null, is written to the debug log so the quote
                        // used for comparing can be traced.
                        bookedPq = classFilterClosure.filterClosure.book.GetPQs(classFilterClosure.filterClosure.context, false)?.OrderByDescending(x => x.Created).FirstOrDefault(x => x.HasSegment(seg) && x.HasOneOfPaxes(pq.PaxIndexes) && (!(classFilterClosure.filterClosure.paxIndexes != null && classFilterClosure.filterClosure.paxIndexes.Length != 0) || x.HasOneOfPaxes(classFilterClosure.filterClosure.paxIndexes)));
                        Serilog.Log.ForContext<GdsSession>().Debug("Restored PQ for comparing: {Pq}", bookedPq?.Display(GdsPQ.DisplayFlags.All, 0, " "));
                    }

                    // Without any quote there is nothing to compare fare data with, so the segment
                    // is rejected. The message uses the GDS-specific name for a price quote.
                    if (bookedPq == null)
                    {
                        classFilterClosure.lostInfo = string.Concat(classFilterClosure.lostInfo, $"\tFarebasis '{si.FareBasis}' from pricing of {si.DepartureCode}{si.ArrivalCode} cannot be verified as system cannot get farebasis for booked segment. No {GdsSession.PqName(classFilterClosure.filterClosure.book.GdsType)}.\r\n");
                        return false;
                    }

                    // bookedSegment stays null when the quote has no descriptor equal to seg. The
                    // comparisons below then compare against null, so any non-null priced value
                    // counts as a mismatch.
                    FlightSegmentValuedDescriptor bookedSegment = bookedPq?.FlightSegmentValuedDescriptors?.FirstOrDefault(x => x.Equals(seg));
                    if (classFilterClosure.filterClosure.keepFarebasises)
                    {
                        // Plain string equality: two null fare bases are equal, and a null on one
                        // side only is a mismatch.
                        if (bookedSegment?.FareBasis != si.FareBasis)
                        {
                            classFilterClosure.lostInfo += $"\tFarebasis '{si.FareBasis}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to farebasis '{bookedSegment?.FareBasis}' from booked segment.\r\n";
                            return false;
                        }
                    }

                    if (classFilterClosure.filterClosure.keepBrands)
                    {
                        if (bookedSegment?.BrandCode != si.BrandCode)
                        {
                            // Brand wording depends on the GDS type, and a null brand on either
                            // side is shown as -empty-.
                            classFilterClosure.lostInfo += $"{GdsSession.BrandName(classFilterClosure.filterClosure.book.GdsType)} '{si.BrandCode ?? "-empty-"}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to {GdsSession.BrandName(classFilterClosure.filterClosure.book.GdsType)} '{bookedSegment?.BrandCode ?? "-empty-"}' from booked segment.\r\n";
                            return false;
                        }
                    }

                    // Cabin is compared only when keepCabins is set. The && keeps the comparison
                    // from rejecting segments when cabin checking is off.
                    if (classFilterClosure.filterClosure.keepCabins && bookedSegment?.Cabin != si.Cabin)
                    {
                        classFilterClosure.lostInfo += $"Cabin '{si.Cabin.ToString() ?? "-empty-"}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to Cabin '{bookedSegment?.Cabin.ToString() ?? "-empty-"}' from booked segment.\r\n";
                        return false;
                    }

                    // The flight number check, gated by checkFlightNumbers, compares the priced
                    // flight number with the one on the quote's matching descriptor.
                    if (classFilterClosure.filterClosure.checkFlightNumbers && bookedSegment?.FlightNumber != si.FlightNumber)
                    {
                        classFilterClosure.lostInfo += $"FlightNumber '{si.FlightNumber.ToString() ?? "-empty-"}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to FlightNumber '{bookedSegment?.FlightNumber.ToString() ?? "-empty-"}' from booked segment.\r\n";
                        return false;
                    }
                    
                    // When cabins are not checked, passing the checks above accepts the segment
                    // here, and the booking class check below is skipped. Only with keepCabins set
                    // does the flow continue to the class check.
                    if (!classFilterClosure.filterClosure.keepCabins) return true;
                }

                // The class check runs only when checkBookingClass is set. A priced class equal to
                // the booked segment's class is accepted at once.
                if (!classFilterClosure.filterClosure.checkBookingClass) return true;
                if (seg.ReservationClassCode == si.ReservationClassCode) return true;

                // A differing class is still accepted when the latest quote for the segment has
                // the same fare basis as the priced one. Unlike the block above, this lookup does
                // not fall back to GetPQs; with no latest quote, lastSegment is null and only a
                // null priced fare basis passes.
                GdsFixedPQ lastPq = classFilterClosure.filterClosure.book.GetLastPQs(classFilterClosure.filterClosure.context, false)?.FirstOrDefault(x => x.HasSegment(seg) && x.HasOneOfPaxes(pq.PaxIndexes) && (!(classFilterClosure.filterClosure.paxIndexes != null && classFilterClosure.filterClosure.paxIndexes.Length != 0) || x.HasOneOfPaxes(classFilterClosure.filterClosure.paxIndexes)));
                FlightSegmentValuedDescriptor lastSegment = lastPq?.FlightSegmentValuedDescriptors?.FirstOrDefault(x => x.Equals(seg));
                if (lastSegment?.FareBasis == si.FareBasis) return true;

                // Both classes are named in the reason so the mismatch can be read from lostInfo.
                classFilterClosure.lostInfo = string.Concat(classFilterClosure.lostInfo, $"\tClass '{si.ReservationClassCode}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to class '{seg.ReservationClassCode}' from booked segment.\r\n");
                return false;
            }
        }

        /// <summary>
        /// Holds the passenger ids that were not found, plus the parent fare-authentication closure
        /// whose segClassesPrices it reads.
        /// </summary>
        private sealed class NotFoundPaxClosure<T, T1> where T : GdsPQ where T1 : GdsPQ
        {
            public string[] notFound;
            public GdsSession.AuthenticateFarebasisesClosure<T, T1> parent;

            public NotFoundPaxClosure()
            {
            }

            /// <summary>
            /// True when the latest quote has at least one of the not-found passengers and the same
            /// segments as at least one entry of segClassesPrices. An empty notFound array gives
            /// false.
            /// </summary>
            internal bool IsMatchingLastPq(GdsFixedPQ lastPq)
            {
                return notFound.Any(lastPq.HasPax) &&
                       parent.segClassesPrices.Any(lastPq.SameSegments);
            }
        }

        /// <summary>
        /// Holds the passengers not found and a baggage filter delegate kept alongside them.
        /// </summary>
        private sealed class NotFoundPaxesClosure<T, T1> where T : GdsPQ where T1 : GdsPQ
        {
            public GdsPassenger[] notFoundPaxes;
            public Func<PassengerBaggage, bool> notFoundPaxBaggageFilter;

            public NotFoundPaxesClosure()
            {
            }

            /// <summary>
            /// True when the baggage entry belongs to any of notFoundPaxes, judged by the entry's
            /// EqualPax. An empty array gives false.
            /// </summary>
            internal bool IsNotFoundPaxBaggage(PassengerBaggage bc)
            {
                return notFoundPaxes.Any(bc.EqualPax);
            }
        }

        /// <summary>
        /// Holds the segment descriptors that a group of quotes is matched against.
        /// </summary>
        private sealed class DescriptorClosure<T> where T : GdsPQ
        {
            public FlightSegmentDescriptor[] descriptor;

            public DescriptorClosure()
            {
            }

            /// <summary>
            /// Compares the segment string hash of only the first quote in the group with the
            /// captured descriptors. An empty array makes pqa[0] throw IndexOutOfRangeException, so
            /// callers must pass non-empty groups.
            /// </summary>
            internal bool HasSameSegments(T[] pqa)
            {
                return FlightSegmentDescriptorHelper.GetStringHash(pqa[0].FlightSegmentValuedDescriptors) ==
                       FlightSegmentDescriptorHelper.GetStringHash(descriptor);
            }
        }

        /// <summary>
        /// Per-segment state for the same lookups CheckSegment performs. owner supplies the quote
        /// (pq) and the filter flags and passenger indexes, so owner must be set before any quote
        /// predicate runs.
        /// </summary>
        private sealed class SegmentClosure<T> where T : GdsPQ
        {
            public FlightSegmentValuedDescriptor si;
            public GdsFlightSegment seg;
            public SegmentCheckClosure<T> owner;

            public SegmentClosure()
            {
            }

            /// <summary>
            /// First and strictest step of the booked-segment lookup: route, date and booking class
            /// must all match.
            /// </summary>
            internal bool MatchesDateAndClass(GdsFlightSegment s)
            {
                return s.Equals(si.DepartureCode, si.ArrivalCode, si.DepartureDate) &&
                       s.ReservationClassCode == si.ReservationClassCode;
            }

            internal bool MatchesDate(GdsFlightSegment s)
            {
                return s.Equals(si.DepartureCode, si.ArrivalCode, si.DepartureDate);
            }

            internal bool MatchesRoute(GdsFlightSegment s)
            {
                return s.Equals(si.DepartureCode, si.ArrivalCode);
            }

            /// <summary>
            /// Same rule as the quote lookups in CheckSegment. The quote must cover seg and share a
            /// passenger with owner.pq, and, when the filter lists passengers, share one of those
            /// as well.
            /// </summary>
            internal bool IsLastPqForSegment(GdsFixedPQ x)
            {
                return x.HasSegment(seg) && x.HasOneOfPaxes(owner.pq.PaxIndexes) &&
                       (!(owner.classFilterClosure.filterClosure.paxIndexes != null && owner.classFilterClosure.filterClosure.paxIndexes.Length != 0) ||
                        x.HasOneOfPaxes(owner.classFilterClosure.filterClosure.paxIndexes));
            }

            internal bool IsPqForSegment(GdsFixedPQ x)
            {
                return x.HasSegment(seg) && x.HasOneOfPaxes(owner.pq.PaxIndexes) &&
                       (!(owner.classFilterClosure.filterClosure.paxIndexes != null && owner.classFilterClosure.filterClosure.paxIndexes.Length != 0) ||
                        x.HasOneOfPaxes(owner.classFilterClosure.filterClosure.paxIndexes));
            }

            internal bool IsSegment(FlightSegmentValuedDescriptor x)
            {
                return x.Equals(seg);
            }

            /// <summary>
            /// Identical test, used for the latest-quote lookup that backs the booking class
            /// fallback.
            /// </summary>
            internal bool IsLastPqForClassCheck(GdsFixedPQ x)
            {
                return x.HasSegment(seg) && x.HasOneOfPaxes(owner.pq.PaxIndexes) &&
                       (!(owner.classFilterClosure.filterClosure.paxIndexes != null && owner.classFilterClosure.filterClosure.paxIndexes.Length != 0) ||
                        x.HasOneOfPaxes(owner.classFilterClosure.filterClosure.paxIndexes));
            }

            internal bool IsSegmentForClassCheck(FlightSegmentValuedDescriptor x)
            {
                return x.Equals(seg);
            }
        }

        /// <summary>
        /// Captures a money value to find entries carrying the same amount.
        /// </summary>
        private sealed class MoneyValueClosure<T> where T : GdsPQ
        {
            public MoneyValue value;

            public MoneyValueClosure()
            {
            }

            /// <summary>
            /// Compares the entry's Value with the captured value using MoneyValue's == operator.
            /// </summary>
            internal bool IsSameValue(aa<string, T[], MoneyValue> v)
            {
                return v.Value == value;
            }
        }

        private sealed class OfferIdClosure<T> where T : GdsPQ
        {
            public string offerId;

            public OfferIdClosure()
            {
            }

            /// <summary>
            /// Matches the NDC reshop offer id exactly; a null offerId matches only quotes whose id
            /// is also null.
            /// </summary>
            internal bool HasOfferId(T pq)
            {
                return pq.NdcReshopOfferId == offerId;
            }
        }

        /// <summary>
        /// Shares one DataContext between PricingClosure and PricingSegmentClosure for
        /// context-aware place code comparison.
        /// </summary>
        private sealed class ContextClosure
        {
            public DataContext context;

            public ContextClosure()
            {
            }
        }

        private sealed class OldLastPqClosure
        {
            public GdsFixedPQ oldLastPq;

            public OldLastPqClosure()
            {
            }

            /// <summary>
            /// Finds a stored quote that is the same as a saved one. Segments, passengers, both
            /// creation stamps, total, tattoo and status must all be equal, so a re-priced quote
            /// with a new stamp or total does not match.
            /// </summary>
            internal bool IsSameAsOldLastPq(GdsFixedPQ x)
            {
                return x.SameSegments(oldLastPq) && x.SamePaxes(oldLastPq) &&
                        x.Created == oldLastPq.Created && x.CreatedUtc == oldLastPq.CreatedUtc &&
                       x.Total == oldLastPq.Total && x.Tattoo == oldLastPq.Tattoo &&
                       x.Status == oldLastPq.Status;
            }
        }

        private sealed class FixedPqClosure
        {
            public GdsFixedPQ pq;

            public FixedPqClosure()
            {
            }

            /// <summary>
            /// A pricing belongs to the quote when both segment lists give the same string hash and
            /// the quote shares at least one passenger with the pricing.
            /// </summary>
            internal bool IsPricingForPq(GdsPricing x)
            {
                return FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentDescriptors) ==
                       FlightSegmentDescriptorHelper.GetStringHash(pq.FlightSegmentValuedDescriptors) &&
                       pq.HasOneOfPaxes(x.Paxes);
            }

            /// <summary>
            /// Selects passenger-on-segment entries whose passenger and segment both belong to the
            /// captured quote.
            /// </summary>
            internal bool IsPaxOnPqSegment(PaxOnSegment x)
            {
                return pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, false);
            }

            /// <summary>
            /// Evaluations are matched by segments and passenger type rather than by passenger
            /// indexes, so one evaluation can match quotes of different passengers of the same
            /// type.
            /// </summary>
            internal bool IsEvaluationForPq(GdsEvaluation p)
            {
                return FlightSegmentDescriptorHelper.GetStringHash(p.FlightSegmentValuedDescriptors) ==
                       FlightSegmentDescriptorHelper.GetStringHash(pq.FlightSegmentValuedDescriptors) &&
                       p.PaxType == pq.PaxType;
            }
        }

        private sealed class SegmentDescriptorClosure
        {
            public FlightSegmentDescriptor segmentDescriptor;

            public SegmentDescriptorClosure()
            {
            }

            /// <summary>
            /// Picks the valued descriptor equal to the captured segment descriptor.
            /// </summary>
            internal bool IsSegment(FlightSegmentValuedDescriptor x)
            {
                return x.Equals(segmentDescriptor);
            }
        }

        private sealed class PqClosure
        {
            public GdsFixedPQ pq;

            public PqClosure()
            {
            }

            /// <summary>
            /// Looser match than IsSamePq: only the tattoo has to agree.
            /// </summary>
            internal bool HasSameTattoo(GdsFixedPQ x)
            {
                return x.Tattoo == pq.Tattoo;
            }

            /// <summary>
            /// Full identity test with the same seven fields as OldLastPqClosure.IsSameAsOldLastPq.
            /// </summary>
            internal bool IsSamePq(GdsFixedPQ x)
            {
                return x.SameSegments(pq) && x.SamePaxes(pq) && x.Created == pq.Created &&
                       x.CreatedUtc == pq.CreatedUtc && x.Total == pq.Total &&
                       x.Tattoo == pq.Tattoo && x.Status == pq.Status;
            }
        }

        private sealed class PricingClosure
        {
            public GdsPricing pricing;
            public ContextClosure contextClosure;

            public PricingClosure()
            {
            }

            /// <summary>
            /// A quote belongs to the pricing when the segment string hashes agree and it shares at
            /// least one of the pricing's passengers. IsLastPqForPricing applies the same rule to
            /// the latest quotes.
            /// </summary>
            internal bool IsPqForPricing(GdsFixedPQ x)
            {
                return FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) ==
                       FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) &&
                       x.HasOneOfPaxes(pricing.Paxes);
            }

            internal bool IsLastPqForPricing(GdsFixedPQ x)
            {
                return FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) ==
                       FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) &&
                       x.HasOneOfPaxes(pricing.Paxes);
            }
        }

        private sealed class PricingSegmentClosure
        {
            public FlightSegmentDescriptor seg;
            public PricingClosure pricingClosure;

            public PricingSegmentClosure()
            {
            }

            /// <summary>
            /// Place codes are compared through PlaceCodeComparer.Default with the shared context,
            /// while the IsSameRoute methods below use ordinal string equality. pricingClosure and
            /// its contextClosure must be set first.
            /// </summary>
            internal bool IsSamePlaces(FlightSegmentValuedDescriptor s)
            {
                return PlaceCodeComparer.Default.Equals(pricingClosure.contextClosure.context, s.DepartureCode, seg.DepartureCode) &&
                       PlaceCodeComparer.Default.Equals(pricingClosure.contextClosure.context, s.ArrivalCode, seg.ArrivalCode);
            }

            internal bool IsSamePlacesForLastPq(FlightSegmentValuedDescriptor s)
            {
                return PlaceCodeComparer.Default.Equals(pricingClosure.contextClosure.context, s.DepartureCode, seg.DepartureCode) &&
                       PlaceCodeComparer.Default.Equals(pricingClosure.contextClosure.context, s.ArrivalCode, seg.ArrivalCode);
            }

            internal bool IsSameRoute1(FlightSegmentValuedDescriptor si)
            {
                // Exact string comparison of departure and arrival codes; each numbered variant
                // repeats this rule.
                return si.DepartureCode == seg.DepartureCode && si.ArrivalCode == seg.ArrivalCode;
            }

            internal bool IsSameRoute2(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == seg.DepartureCode && si.ArrivalCode == seg.ArrivalCode;
            }

            internal bool IsSameRoute3(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == seg.DepartureCode && si.ArrivalCode == seg.ArrivalCode;
            }

            internal bool IsSameRoute4(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == seg.DepartureCode && si.ArrivalCode == seg.ArrivalCode;
            }

            internal bool IsSameRoute5(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == seg.DepartureCode && si.ArrivalCode == seg.ArrivalCode;
            }

            internal bool IsSameRoute6(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == seg.DepartureCode && si.ArrivalCode == seg.ArrivalCode;
            }
        }

        private sealed class PricingCheckClosure
        {
            /// <summary>
            /// Carries the context, session and cancellation token used when a failed lowest-value
            /// lookup is recorded.
            /// </summary>
            public DataContext context;
            public GdsSession session;
            public CancellationToken ct;

            public PricingCheckClosure()
            {
            }
        }

        private sealed class WaitListClosure
        {
            public IGdsPricing pricing;
            public PricingCheckClosure checkClosure;

            public WaitListClosure()
            {
            }

            /// <summary>
            /// Selects booked segments that are wait-listed and also part of the captured pricing.
            /// </summary>
            internal bool IsWaitListedPricedSegment(GdsFlightSegment x)
            {
                return x.OnWaitList && GdsPricingHelper.HasSegment(pricing, x);
            }
        }

        private sealed class LowestValueClosure
        {
            public GdsPricingResult priceResult;
            public IGdsPricing checkPricing;
            public WaitListClosure waitListClosure;

            public LowestValueClosure()
            {
            }

            /// <summary>
            /// Fallback for a failed lowest-value lookup. It records the exception in history
            /// first, then builds a failed result that carries the exception message and the
            /// pricing index, stores it in priceResult and returns it. If the history write throws,
            /// no result is built.
            /// </summary>
            internal async Task<GdsPricingResult> OnLowestValueFailedAsync(Exception ex)
            {
                await HistoryItemFindLowestValueException.RecordAsync(waitListClosure.checkClosure.context, waitListClosure.checkClosure.session, ex, waitListClosure.checkClosure.ct).ConfigureAwait(false);
                priceResult = new GdsPricingResult("Cannot get lowest value.\n" + ex.Message)
                {
                    PricingId = checkPricing.Index
                };
                return priceResult;
            }
        }

        private sealed class RebookSortClosure
        {
            public GdsFlightSegment[] allSegs;
            public DataContext context;

            public RebookSortClosure()
            {
            }

            /// <summary>
            /// Orders rebooks by the departure of their booked segment. Each rebook is matched on
            /// departure code, arrival code and departure time rounded to minutes. A rebook with no
            /// matching segment sorts before one with a match, two unmatched rebooks compare equal,
            /// and two matched ones compare by UTC departure computed with the context. For
            /// example, unmatched s1 and matched s2 give -1, so s1 comes first.
            /// </summary>
            internal int CompareRebooks(GdsSegmentRebook s1, GdsSegmentRebook s2)
            {
                GdsFlightSegment first = System.Linq.Enumerable.FirstOrDefault(allSegs, x => x.DepartureCode == s1.DepartureCode && x.ArrivalCode == s1.ArrivalCode && BelbeRix.DateTimeExtender.RoundToMinutes(x.DepartureDateTime) == BelbeRix.DateTimeExtender.RoundToMinutes(s1.DepartureTime));
                GdsFlightSegment second = System.Linq.Enumerable.FirstOrDefault(allSegs, x => x.DepartureCode == s2.DepartureCode && x.ArrivalCode == s2.ArrivalCode && BelbeRix.DateTimeExtender.RoundToMinutes(x.DepartureDateTime) == BelbeRix.DateTimeExtender.RoundToMinutes(s2.DepartureTime));

                if (first == null && second != null)
                    return -1;

                if (first != null && second == null)
                    return 1;

                return first == null ? 0 : first.GetDepartureDateTimeUtc(context).CompareTo(second.GetDepartureDateTimeUtc(context));
            }
        }

        private sealed class AdultPriceClosure
        {
            public GdsPQ adtPrice;
            public Func<GdsPQ, bool> childPriceFilter;
            public Func<GdsPQ, bool> infantPriceFilter;

            public AdultPriceClosure()
            {
            }

            /// <summary>
            /// Child prices (CHD, compared through PaxTypesComparer) that cover the same segments
            /// as the adult price. IsInfantPrice does the same for INF.
            /// </summary>
            internal bool IsChildPrice(GdsPQ p)
            {
                return PaxTypesComparer.Default.Equals(p.PaxType, "CHD") &&
                       p.SameSegments(adtPrice);
            }

            internal bool IsInfantPrice(GdsPQ p)
            {
                return PaxTypesComparer.Default.Equals(p.PaxType, "INF") &&
                       p.SameSegments(adtPrice);
            }
        }

        private sealed class SegmentInfoClosure
        {
            public FlightSegmentValuedDescriptor segInfo;

            public SegmentInfoClosure()
            {
            }

            /// <summary>
            /// Finds the booked segment equal to the captured priced segment.
            /// </summary>
            internal bool IsSegment(GdsFlightSegment s)
            {
                return segInfo.Equals(s);
            }

            /// <summary>
            /// Ordinal match on departure and arrival codes only; date and class are ignored. Each
            /// numbered variant repeats this rule.
            /// </summary>
            internal bool IsSameRoute1(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == segInfo.DepartureCode &&
                       si.ArrivalCode == segInfo.ArrivalCode;
            }

            internal bool IsSameRoute2(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == segInfo.DepartureCode &&
                       si.ArrivalCode == segInfo.ArrivalCode;
            }

            internal bool IsSameRoute3(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == segInfo.DepartureCode &&
                       si.ArrivalCode == segInfo.ArrivalCode;
            }

            internal bool IsSameRoute4(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == segInfo.DepartureCode &&
                       si.ArrivalCode == segInfo.ArrivalCode;
            }

            internal bool IsSameRoute5(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == segInfo.DepartureCode &&
                       si.ArrivalCode == segInfo.ArrivalCode;
            }

            internal bool IsSameRoute6(FlightSegmentValuedDescriptor si)
            {
                return si.DepartureCode == segInfo.DepartureCode &&
                       si.ArrivalCode == segInfo.ArrivalCode;
            }

            internal bool IsSameDescriptor1(FlightSegmentValuedDescriptor d)
            {
                // Compares d with segInfo viewed as a plain FlightSegmentDescriptor through the
                // cast.
                return d.Equals((FlightSegmentDescriptor)segInfo);
            }

            internal bool IsSameDescriptor2(FlightSegmentValuedDescriptor d)
            {
                return d.Equals((FlightSegmentDescriptor)segInfo);
            }
        }

        private sealed class OldFareBasisClosure
        {
            public string oldFarebasisAdt;
            public SegmentInfoClosure segmentInfoClosure;

            public OldFareBasisClosure()
            {
            }

            /// <summary>
            /// Finds the rebook for this segment whose fare basis moved from the old adult fare
            /// basis to the segment's current one. Segment, old and new fare basis must all match.
            /// </summary>
            internal bool IsFareBasisRebook(GdsSegmentRebook x)
            {
                return segmentInfoClosure.segInfo.Equals(x) &&
                       x.FareBasisOld == oldFarebasisAdt &&
                       x.FareBasisNew == segmentInfoClosure.segInfo.FareBasis;
            }
        }

        private sealed class SessionFactory
        {
            public GdsEnum gdsType;
            public CoreLicense license;

            public SessionFactory()
            {
            }

            /// <summary>
            /// Looks up the session type for gdsType and builds it through its parameterless
            /// constructor. It returns null when no type is found, when there is no such
            /// constructor (c and o stay null), or when the object built is not a GdsSession.
            /// </summary>
            internal async Task<GdsSession> CreateAsync()
            {
                Type? t = await GdsSession.GetSessionTypeAsync(gdsType).ConfigureAwait(false);
                if (t == null) return null;

                ConstructorInfo? c = t.GetConstructor(Type.EmptyTypes);
                object? o = c?.Invoke(null);

                // The license is attached only when its type maps to the same GDS. A null license
                // or one for another GDS leaves the new session without SessionLicense, but the
                // session is still returned.
                if (o is GdsSession session &&
                    license?.LicenseType.ToGdsType() == gdsType)
                {
                    session.SessionLicense = license;
                }

                return o as GdsSession;
            }
        }
    }
}
