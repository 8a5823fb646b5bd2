/*
 * Small nested helper classes pair fields with predicates or selectors that read those fields, so
 * the fields must be set before any method is called. The grand-total helpers all call
 * CleanGrandTotal with the pricing's currency and a null third argument, so every total they
 * return is comparable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
{
	private sealed partial class FindBetterValueContext
	{
		/// <summary>
		/// Uses the same computation as the getters below, so an evaluation flagged as infinite
		/// here also yields an infinite total from them.
		/// </summary>
		internal bool IsGrandTotalInfinity(GdsEvaluation v) => v.CleanGrandTotal(context, pricing.Currency, null).IsInfinity;

		internal MoneyValue GetCleanGrandTotal(GdsEvaluation v) => v.CleanGrandTotal(context, pricing.Currency, null);

		internal MoneyValue GetCleanGrandTotalForPq(GdsEvaluation pq) => pq.CleanGrandTotal(context, pricing.Currency, null);

		internal MoneyValue GetCleanGrandTotalForEvaluation(GdsEvaluation pq) => pq.CleanGrandTotal(context, pricing.Currency, null);
	}

	private sealed class PccOfficeLookup
	{
		public string ExpectedValue;

		/// <summary>
		/// Ordinal, case-sensitive comparison; if ExpectedValue is unset, only a null input
		/// matches.
		/// </summary>
		internal bool Matches(string x) => x == ExpectedValue;
	}

	private sealed class SegmentRebookCapture
	{
		public GdsSegmentRebook item;

		/// <summary>
		/// Compares only departure and arrival codes, so any segment on the same route matches.
		/// </summary>
		internal bool MatchesRoute(GdsFlightSegment fs) => fs.DepartureCode == item.DepartureCode && fs.ArrivalCode == item.ArrivalCode;
	}

	private sealed class FixedPricingMatcher
	{
		public GdsFixedPQ FixedPricing;

		internal bool MatchesPaxAndSegments(GdsEvaluation x) =>
			x.PaxType == FixedPricing.PaxType &&
			FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) ==
			FlightSegmentDescriptorHelper.GetStringHash(FixedPricing.FlightSegmentValuedDescriptors);
	}

	private sealed class BetterValueClosure
	{
		public DataContext context;
		public GdsPricing pricing;
		public FindBetterValueConditions conditions;
		public Func<GdsEvaluation, MoneyValue> GrandTotalSelector;

		internal MoneyValue GetCleanGrandTotalOfCandidate(GdsEvaluation pq) => pq.CleanGrandTotal(context, pricing.Currency, null);

		/// <summary>
		/// True only when the booking class changes to a non-blank one and the marketing carrier is
		/// quarantined, compared case-insensitively; for example, Y to M is true, but Y to Y is
		/// false.
		/// </summary>
		internal bool HasQuarantinedCarrier(GdsSegmentRebook sr) =>
			sr.BookingClassNew != sr.BookingClassOld &&
			!string.IsNullOrWhiteSpace(sr.BookingClassNew) &&
			conditions.OptimizationQuarantines.Any((x) => string.Equals(sr.MarketingCarrierCode, x.CarrierCode, StringComparison.OrdinalIgnoreCase));

		internal MoneyValue GetCleanGrandTotalOfStored(GdsStoredPqBase x) => x.CleanGrandTotal(context, pricing.Currency, null);
	}

	private sealed class EvaluationHolder
	{
		public GdsEvaluation ReferenceEvaluation;

		/// <summary>
		/// Both values are cast to GdsPQ, so an evaluation of another type throws
		/// InvalidCastException.
		/// </summary>
		internal bool IsSameAs(GdsEvaluation x) => ((GdsPQ) x).Same((GdsPQ) ReferenceEvaluation, true);
	}
}
