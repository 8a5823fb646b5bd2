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
		private sealed partial class ak
		{
			/// <summary>
			/// Returns true once the booking is readable in pcc and false after a recorded failure.
			/// Errors on the first attempt are recorded, then the session is reopened and the steps
			/// retried once.
			/// </summary>
			internal async Task<bool> RestoreBookingAsync(string? pcc, GdsBookingPartEnum readBookParts)
			{
				// Without session data there is nothing to restore, so this returns false with
				// nothing logged or recorded.
				if (pt.pi.SessionData == null)
					return false;
				pt.pi._logger.Debug(
					"Need to restore booking in AAA. context.CacheUse={CacheUse} context.BackendHints={BackendHints} Restore to PCC:{Pcc}",
					pt.context.CacheUse, pt.context.BackendHints, pcc);
				// Saved so that the finally block undoes the PriceCheck flag added below on every
				// exit path, including exceptions.
				BackendHintEnum backendHintEnum = pt.context.BackendHints;
				try
				{
					// PriceCheck is added unless the GDS is Eltatra and pcc is one of these two
					// offices. The retry below adds it unconditionally.
					if (!pt.pi.GDSType.IsEltatraGds() || (pcc != "A8TV" && pcc != "A9LC"))
						pt.context.BackendHints |= BackendHintEnum.PriceCheck;
					if (!await pt.pi.SwitchPccAsync(pt.context, pcc, pt.ct, null, readBookParts, false, false)
						    .ConfigureAwait(false))
					{
						HistoryItemErrorSwitchPcc.Record(pt.context, pt.pi, pcc, pt.pi.CurrentPCC,
							pt.pi.LastCommandError);
						return false;
					}

					// The booking is reloaded only when the license has no inter-license lock or
					// the AAA session value is blank. Otherwise a successful switch alone counts
					// as restored.
					if (string.IsNullOrWhiteSpace(pt.pi.SessionLicense?.InterLicenseLock) ||
					    string.IsNullOrWhiteSpace(pt.pi.SessionData.AAA))
					{
						var bookResponse = await pt.pi.GetBookResponseByPnrAsync(pt.context, pt.book.PNR, pt.ct, readBookParts, false)
							.ConfigureAwait(false);
						if (bookResponse == null)
						{
							HistoryItemErrorGetBook.Record(pt.context, pt.pi, pt.pi.LastCommandError);
							return false;
						}
					}

					return true;
				}
				catch (Exception ex)
				{
					// Any exception here is recorded and swallowed so that control falls through
					// to the session reopen and retry.
					HistoryItemFindBetterValueException.Record(pt.context, pt.pi, pcc, ex);
				}
				finally
				{
					pt.context.BackendHints = backendHintEnum;
				}

				// If the session cannot be reopened, processing stops with
				// BreakProcessingException instead of returning false.
				if (!await pt.pi.ReOpenSessionAsync(pt.context, pcc, pt.ct, 20000).ConfigureAwait(false))
					throw new BreakProcessingException(pt.logSource,
						"Cannot restore GDS session");
				// Captured again so the second finally restores the hints as they stand after the
				// reopen.
				backendHintEnum = pt.context.BackendHints;
				try
				{
					pt.context.BackendHints |= BackendHintEnum.PriceCheck;
					if (!await pt.pi.SwitchPccAsync(pt.context, pcc, pt.ct, null, readBookParts, false, false)
						    .ConfigureAwait(false))
					{
						HistoryItemErrorSwitchPcc.Record(pt.context, pt.pi, pcc, pt.pi.CurrentPCC,
							pt.pi.LastCommandError);
						return false;
					}

					if (string.IsNullOrWhiteSpace(pt.pi.SessionLicense?.InterLicenseLock) ||
					    string.IsNullOrWhiteSpace(pt.pi.SessionData.AAA))
					{
						var bookResponse = await pt.pi.GetBookResponseByPnrAsync(pt.context, pt.book.PNR, pt.ct, readBookParts, false)
							.ConfigureAwait(false);
						if (bookResponse == null)
						{
							HistoryItemErrorGetBook.Record(pt.context, pt.pi, pt.pi.LastCommandError);
							return false;
						}
					}

					return true;
				}
				catch (FatalFunctionCallException ex)
				{
					HistoryItemFindBetterValueException.Record(pt.context, pt.pi, pcc, ex);
					// Frozen GDS access is stored in result.Error and rethrown. Any other failure
					// of this kind only returns false.
					if (ex.IsGdsAccessFrozen)
					{
						result.Error = ex;
						throw;
					}

					return false;
				}
				catch (PostponeNeededException ex)
				{
					HistoryItemFindBetterValueException.Record(pt.context, pt.pi, pcc, ex);
					if (ex.IsGdsAccessFrozen)
					{
						result.Error = ex;
						throw;
					}

					return false;
				}
				catch (Exception ex)
				{
					HistoryItemFindBetterValueException.Record(pt.context, pt.pi, pcc, ex);
					// If the session is still ready, the failure stays local. Otherwise the error
					// is stored and rethrown.
					if (pt.pi.IsReady)
						return false;
					result.Error = ex;
					throw;
				}
				finally
				{
					pt.context.BackendHints = backendHintEnum;
				}
			}
		}

		private sealed class al
		{
			public GdsOfficeInfo? office;

			public GdsSessionOptimization.ak pv;

			internal bool pw(GdsPricing x)
			{
				// Matches pricings carrying a non-zero markup in a currency other than the office
				// currency.
				return x.Markup != null && !x.Markup.IsZero && x.Markup.Currency != office.Currency;
			}

			internal bool px(GdsPricing x)
			{
				return x.Markup != null && !x.Markup.IsZero && x.Markup.Currency != office.Currency;
			}
		}


		private sealed class am
		{
			public string? pcc;

			public GdsSessionOptimization.al py;

			public Func<string, bool>? pz;

			internal bool qa(string? x)
			{
				return x == pcc;
			}
		}

		private sealed class an
		{
			public IGdsPricing? pricing;

			public OptimizationQuarantine[]? optimizationQuarantines;

			public GdsSessionOptimization.am qb;

			internal bool qc(string bc)
			{
				return bc == pricing.EnforcedCarrier;
			}

			internal bool qd(string cc)
			{
				// Case-insensitive carrier match. An empty quarantine list matches nothing.
				return optimizationQuarantines.Any((OptimizationQuarantine x) => string.Equals(cc, x.CarrierCode, StringComparison.OrdinalIgnoreCase));
			}

			internal bool qe(GdsPricing p)
			{
				return p.FlightSegmentDescriptors.GetStringHash() == pricing.FlightSegmentDescriptors.GetStringHash();
			}

			internal MoneyValue qf(GdsEvaluation pq)
			{
				return ((GdsPQ)pq).CleanGrandTotal(qb.py.pv.pt.context, pricing.Currency, null);
			}

			internal MoneyValue qg(GdsPQ pq)
			{
				return pq.CleanGrandTotal(qb.py.pv.pt.context, pricing.Currency, null);
			}
		}

		private sealed class ap
		{
			public GdsPricingPaxType? pricingPax;

			internal bool qi(GdsPQ x)
			{
				return PaxTypesComparer.Default.Equals(x.PricingPaxType.PaxType, pricingPax.PaxType);
			}
		}

		private sealed class aq
		{
			public string? ticketNo;

			internal bool qj(GdsTicketTiny x)
			{
				return x.TicketNo == ticketNo;
			}
		}


		private sealed class ar
		{
			public GdsStoredPqBase[]? innerCreatedPqs;

			internal bool qk(GdsFixedPQ pq)
			{
				// Matches when an already created PQ has the same valued segment hash and shares
				// at least one passenger index.
				return this.innerCreatedPqs.Any((GdsStoredPqBase x) => ((GdsPQ)x).FlightSegmentValuedDescriptors.GetStringHash() == ((GdsPQ)pq).FlightSegmentValuedDescriptors.GetStringHash() && ((GdsPQ)x).PaxIndexes.Intersect(((GdsPQ)pq).PaxIndexes).Any());
			}
		}


		private sealed class ay
		{
			public GdsEvaluation? price;

			public PricesFilterParameters? filterParameters;

			public DataContext? context;

			public GdsBooking? book;

			public Func<PassengerBaggage, string>? qr;

			internal string qs(PassengerBaggage x)
			{
				return x.RequiredBaggageToHumanString(this.context, this.book);
			}
		}


		private sealed class az
		{
			public FlightSegmentValuedDescriptor? segmentValuedDescriptor;

			public GdsSessionOptimization.ay qt;

			internal bool qu(GdsFlightSegment s)
			{
				// qu, qv and qw are progressively looser segment matches: with booking class, then
				// route and date, then route only.
				return s.Equals(segmentValuedDescriptor.DepartureCode, segmentValuedDescriptor.ArrivalCode, segmentValuedDescriptor.DepartureDate) && s.ReservationClassCode == segmentValuedDescriptor.ReservationClassCode;
			}

			internal bool qv(GdsFlightSegment s)
			{
				return s.Equals(segmentValuedDescriptor.DepartureCode, segmentValuedDescriptor.ArrivalCode, segmentValuedDescriptor.DepartureDate);
			}

			internal bool qw(GdsFlightSegment s)
			{
				return s.Equals(segmentValuedDescriptor.DepartureCode, segmentValuedDescriptor.ArrivalCode);
			}
		}

		private sealed class ba
		{
			public GdsFlightSegment? flightSegment;

			public GdsSessionOptimization.az qx;

			internal bool qy(GdsStoredPqBase x)
			{
				// A null or empty passenger filter adds no restriction. Otherwise the PQ must also
				// contain one of the filtered passengers.
				return ((GdsPQ)x).HasSegment(flightSegment) && ((GdsPQ)x).HasOneOfPaxes(((GdsPQ)qx.qt.price).PaxIndexes) && (!(qx.qt.filterParameters.PaxIndexes != null && qx.qt.filterParameters.PaxIndexes.Length != 0) || ((GdsPQ)x).HasOneOfPaxes(qx.qt.filterParameters.PaxIndexes));
			}

			internal bool qz(FlightSegmentValuedDescriptor x)
			{
				return ((FlightSegmentDescriptor)x).Equals(flightSegment);
			}
		}

		private sealed class bb
		{
			public string? paxIndex;

			public GdsSessionOptimization.ba ra;

			internal bool rb(PassengerBaggage c)
			{
				return c.EqualPaxSegment(this.paxIndex, ra.qx.segmentValuedDescriptor);
			}
		}

		private sealed class bg
		{
			public IGdsPricing? pricing;

			public Func<GdsOptionalServiceCoupon, bool>? ri;

			public Func<GdsOptionalServiceCoupon, bool>? rj;
		}

	}

}
