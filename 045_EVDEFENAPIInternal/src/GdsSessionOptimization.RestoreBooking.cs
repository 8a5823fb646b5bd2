/*
 * Restores a booking into a GDS session for one FindBetterValue run: the session switches to the
 * target PCC and, when needed, reads the booking again by its PNR, with one retry after the
 * session is reopened. BookingRestorer reads the run state it shares and writes the error that
 * stops the run to result. Each attempt saves context.BackendHints first and puts it back in
 * finally, so the PriceCheck flag added for the switch is undone when the attempt ends. The
 * closure classes hold captured values for predicates over pricings, segments, passengers, tickets
 * and baggage, and they chain PricingClosure to PccClosure to OfficeClosure to BookingRestorer to
 * reach the run's context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.API.Internal
{
	public abstract partial class GdsSessionOptimization : GdsSession
	{
		private sealed partial class BookingRestorer
		{
			/// <summary>
			/// Returns true once the session is in pcc with the booking readable, and false after a
			/// recorded failure. If the first attempt throws, the exception is recorded, the
			/// session is reopened and the steps run once more. It throws BreakProcessingException
			/// when the reopen fails, and it rethrows errors that end the run after storing them in
			/// result.Error.
			/// </summary>
			internal async Task<bool> RestoreBookingAsync(string? pcc, GdsBookingPartEnum readBookParts)
			{
				if (run.session.SessionData == null)
					return false;
				run.session._logger.Debug(
					"Need to restore booking in AAA. context.CacheUse={CacheUse} context.BackendHints={BackendHints} Restore to PCC:{Pcc}",
					run.context.CacheUse, run.context.BackendHints, pcc);
				// Saved so the finally block can undo the PriceCheck flag, whether the attempt
				// returns or throws.
				BackendHintEnum backendHintEnum = run.context.BackendHints;
				try
				{
					// PriceCheck is added unless the GDS is Eltatra and pcc is one of these two
					// offices. The retry below adds it unconditionally.
					if (!run.session.GDSType.IsEltatraGds() || (pcc != "A8TV" && pcc != "A9LC"))
						run.context.BackendHints |= BackendHintEnum.PriceCheck;
					if (!await run.session.SwitchPccAsync(run.context, pcc, run.ct, null, readBookParts, false, false)
						    .ConfigureAwait(false))
					{
						HistoryItemErrorSwitchPcc.Record(run.context, run.session, pcc, run.session.CurrentPCC,
							run.session.LastCommandError);
						return false;
					}

					// The booking is read by PNR only when the session has no inter-license lock
					// or its AAA data is blank. Otherwise the PCC switch alone counts as a
					// restore.
					if (string.IsNullOrWhiteSpace(run.session.SessionLicense?.InterLicenseLock) ||
					    string.IsNullOrWhiteSpace(run.session.SessionData.AAA))
					{
						var bookResponse = await run.session.GetBookResponseByPnrAsync(run.context, run.book.PNR, run.ct, readBookParts, false)
							.ConfigureAwait(false);
						if (bookResponse == null)
						{
							HistoryItemErrorGetBook.Record(run.context, run.session, run.session.LastCommandError);
							return false;
						}
					}

					return true;
				}
				catch (Exception ex)
				{
					// Any exception from the first attempt is only recorded here. Control then
					// passes through finally to the reopen and retry below, so the first attempt
					// never throws out of the method.
					HistoryItemFindBetterValueException.Record(run.context, run.session, pcc, ex);
				}
				finally
				{
					run.context.BackendHints = backendHintEnum;
				}

				// A session that cannot be reopened stops all processing instead of returning
				// false.
				if (!await run.session.ReOpenSessionAsync(run.context, pcc, run.ct, 20000).ConfigureAwait(false))
					throw new BreakProcessingException(run.logSource,
						"Cannot restore GDS session");
				// Saved again because the first finally has already put the hints back, so the
				// retry restores the hints as they are after the reopen.
				backendHintEnum = run.context.BackendHints;
				try
				{
					run.context.BackendHints |= BackendHintEnum.PriceCheck;
					if (!await run.session.SwitchPccAsync(run.context, pcc, run.ct, null, readBookParts, false, false)
						    .ConfigureAwait(false))
					{
						HistoryItemErrorSwitchPcc.Record(run.context, run.session, pcc, run.session.CurrentPCC,
							run.session.LastCommandError);
						return false;
					}

					if (string.IsNullOrWhiteSpace(run.session.SessionLicense?.InterLicenseLock) ||
					    string.IsNullOrWhiteSpace(run.session.SessionData.AAA))
					{
						var bookResponse = await run.session.GetBookResponseByPnrAsync(run.context, run.book.PNR, run.ct, readBookParts, false)
							.ConfigureAwait(false);
						if (bookResponse == null)
						{
							HistoryItemErrorGetBook.Record(run.context, run.session, run.session.LastCommandError);
							return false;
						}
					}

					return true;
				}
				catch (FatalFunctionCallException ex)
				{
					HistoryItemFindBetterValueException.Record(run.context, run.session, pcc, ex);
					// Frozen GDS access ends the whole run: the error goes to result.Error and is
					// rethrown. Other fatal call errors only make this restore fail.
					if (ex.IsGdsAccessFrozen)
					{
						result.Error = ex;
						throw;
					}

					return false;
				}
				catch (PostponeNeededException ex)
				{
					HistoryItemFindBetterValueException.Record(run.context, run.session, pcc, ex);
					// Same rule as for fatal call errors: only frozen access propagates.
					if (ex.IsGdsAccessFrozen)
					{
						result.Error = ex;
						throw;
					}

					return false;
				}
				catch (Exception ex)
				{
					HistoryItemFindBetterValueException.Record(run.context, run.session, pcc, ex);
					// A session that is still ready means only this restore failed. A session that
					// is not ready is reported in result.Error and the exception propagates.
					if (run.session.IsReady)
						return false;
					result.Error = ex;
					throw;
				}
				finally
				{
					run.context.BackendHints = backendHintEnum;
				}
			}
		}

		/// <summary>
		/// office must be set before either method is called. Both methods give the same answer:
		/// true only for a markup that is non-null, non-zero and in a currency other than
		/// office.Currency.
		/// </summary>
		private sealed class OfficeClosure
		{
			public GdsOfficeInfo? office;

			public GdsSessionOptimization.BookingRestorer restorer;

			internal bool IsMarkupInOtherCurrency(GdsPricing x)
			{
				return x.Markup != null && !x.Markup.IsZero && x.Markup.Currency != office.Currency;
			}

			internal bool HasMarkupInOtherCurrency(GdsPricing x)
			{
				return x.Markup != null && !x.Markup.IsZero && x.Markup.Currency != office.Currency;
			}
		}


		private sealed class PccClosure
		{
			public string? pcc;

			public GdsSessionOptimization.OfficeClosure officeClosure;

			public Func<string, bool>? pccMatch;

			/// <summary>
			/// Plain string equality, so a null x matches a null pcc.
			/// </summary>
			internal bool IsPcc(string? x)
			{
				return x == pcc;
			}
		}

		private sealed class PricingClosure
		{
			public IGdsPricing? pricing;

			public OptimizationQuarantine[]? optimizationQuarantines;

			public GdsSessionOptimization.PccClosure pccClosure;

			/// <summary>
			/// pricing must be set before calls, or the member access throws.
			/// </summary>
			internal bool IsEnforcedCarrier(string bc)
			{
				return bc == pricing.EnforcedCarrier;
			}

			internal bool IsQuarantined(string cc)
			{
				// Matches the carrier code without regard to case against every quarantine;
				// optimizationQuarantines must not be null.
				return optimizationQuarantines.Any((OptimizationQuarantine x) => string.Equals(cc, x.CarrierCode, StringComparison.OrdinalIgnoreCase));
			}

			internal bool HasSameSegments(GdsPricing p)
			{
				// Compares the string hashes of the two descriptor lists, so any two lists whose
				// hashes are equal count as the same segments.
				return p.FlightSegmentDescriptors.GetStringHash() == pricing.FlightSegmentDescriptors.GetStringHash();
			}

			internal MoneyValue GetEvaluationCleanGrandTotal(GdsEvaluation pq)
			{
				// The total is expressed in the pricing's currency, using the run context reached
				// through the closure chain. The cast throws if pq is not a GdsPQ.
				return ((GdsPQ)pq).CleanGrandTotal(pccClosure.officeClosure.restorer.run.context, pricing.Currency, null);
			}

			internal MoneyValue GetCleanGrandTotal(GdsPQ pq)
			{
				return pq.CleanGrandTotal(pccClosure.officeClosure.restorer.run.context, pricing.Currency, null);
			}
		}

		private sealed class PricingPaxClosure
		{
			public GdsPricingPaxType? pricingPax;

			internal bool IsSamePaxType(GdsPQ x)
			{
				return PaxTypesComparer.Default.Equals(x.PricingPaxType.PaxType, pricingPax.PaxType);
			}
		}

		private sealed class TicketNoClosure
		{
			public string? ticketNo;

			internal bool IsTicketNo(GdsTicketTiny x)
			{
				return x.TicketNo == ticketNo;
			}
		}


		private sealed class CreatedPqsClosure
		{
			public GdsStoredPqBase[]? innerCreatedPqs;

			internal bool MatchesCreatedPq(GdsFixedPQ pq)
			{
				// True when any created PQ has the same valued segments, compared by string hash,
				// and shares at least one passenger index with pq.
				return this.innerCreatedPqs.Any((GdsStoredPqBase x) => ((GdsPQ)x).FlightSegmentValuedDescriptors.GetStringHash() == ((GdsPQ)pq).FlightSegmentValuedDescriptors.GetStringHash() && ((GdsPQ)x).PaxIndexes.Intersect(((GdsPQ)pq).PaxIndexes).Any());
			}
		}


		private sealed class PriceBaggageClosure
		{
			public GdsEvaluation? price;

			public PricesFilterParameters? filterParameters;

			public DataContext? context;

			public GdsBooking? book;

			public Func<PassengerBaggage, string>? requiredBaggageToString;

			internal string ToRequiredBaggageText(PassengerBaggage x)
			{
				return x.RequiredBaggageToHumanString(this.context, this.book);
			}
		}


		private sealed class SegmentDescriptorClosure
		{
			public FlightSegmentValuedDescriptor? segmentValuedDescriptor;

			public GdsSessionOptimization.PriceBaggageClosure priceClosure;

			internal bool MatchesWithClass(GdsFlightSegment s)
			{
				// MatchesWithClass, MatchesRouteAndDate and MatchesRoute are progressively looser segment
				// matches: with booking class, then route and date, then route only.
				return s.Equals(segmentValuedDescriptor.DepartureCode, segmentValuedDescriptor.ArrivalCode, segmentValuedDescriptor.DepartureDate) && s.ReservationClassCode == segmentValuedDescriptor.ReservationClassCode;
			}

			internal bool MatchesRouteAndDate(GdsFlightSegment s)
			{
				return s.Equals(segmentValuedDescriptor.DepartureCode, segmentValuedDescriptor.ArrivalCode, segmentValuedDescriptor.DepartureDate);
			}

			internal bool MatchesRoute(GdsFlightSegment s)
			{
				return s.Equals(segmentValuedDescriptor.DepartureCode, segmentValuedDescriptor.ArrivalCode);
			}
		}

		private sealed class FlightSegmentClosure
		{
			public GdsFlightSegment? flightSegment;

			public GdsSessionOptimization.SegmentDescriptorClosure descriptorClosure;

			internal bool IsPqOfSegmentAndPaxes(GdsStoredPqBase x)
			{
				// A stored PQ matches when it holds flightSegment and shares a passenger with the
				// price. When filterParameters names passengers, the PQ must also share one of
				// those; a null or empty list adds no condition.
				return ((GdsPQ)x).HasSegment(flightSegment) && ((GdsPQ)x).HasOneOfPaxes(((GdsPQ)descriptorClosure.priceClosure.price).PaxIndexes) && (!(descriptorClosure.priceClosure.filterParameters.PaxIndexes != null && descriptorClosure.priceClosure.filterParameters.PaxIndexes.Length != 0) || ((GdsPQ)x).HasOneOfPaxes(descriptorClosure.priceClosure.filterParameters.PaxIndexes));
			}

			internal bool IsSameSegment(FlightSegmentValuedDescriptor x)
			{
				// Compares as a plain FlightSegmentDescriptor, so only the descriptor's own
				// equality decides and the valued parts play no role.
				return ((FlightSegmentDescriptor)x).Equals(flightSegment);
			}
		}

		private sealed class PaxIndexClosure
		{
			public string? paxIndex;

			public GdsSessionOptimization.FlightSegmentClosure segmentClosure;

			internal bool IsPaxSegmentBaggage(PassengerBaggage c)
			{
				// Pairs this passenger with the descriptor of the segment two closures up,
				// matching baggage to one passenger on one segment.
				return c.EqualPaxSegment(this.paxIndex, segmentClosure.descriptorClosure.segmentValuedDescriptor);
			}
		}

		private sealed class OptionalServicesClosure
		{
			public IGdsPricing? pricing;

			public Func<GdsOptionalServiceCoupon, bool>? firstCouponFilter;

			public Func<GdsOptionalServiceCoupon, bool>? secondCouponFilter;
		}

	}

}
