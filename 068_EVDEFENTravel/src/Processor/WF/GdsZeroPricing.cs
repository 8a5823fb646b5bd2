using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// A stored price quote as it stands on a booking after some of its passengers were split off
	/// into another booking: the split passengers are priced at zero (they are no longer in the
	/// quote), the others keep their per-passenger prices. Used in memory only, to compare the
	/// earlier quotes of a split booking with its current ones.
	/// </summary>
	public sealed class GdsZeroPricing : GdsStoredPqBase
	{
		private readonly string _sourceId;

		public GdsZeroPricing(GdsStoredPqBase source, string[] splittedPaxIndexes)
			: base(source.CarrierCode, source.InflictedCarrier, source.Gds, source.PCC, source.Signature, source.Created, source.CreatedUtc, source.PaxType,
				source.PaxIndexes.Except(splittedPaxIndexes ?? []).ToArray(), source.FlightSegmentValuedDescriptors,
				source.PricingFareType, source.BaseFare, source.EquivFare, source.Tax, source.Total, source.AlternativeTotal, source.FeeTotal, source.CommissionValue, source.ObFees,
				source.LastTicketingDate, source.LastTicketingNote, source.Penalties, source.CreationCommand, source.FareComponents ?? [], source.FareCalculation,
				source.AccountCodes, source.ForceAccountCodesUse, source.CorporateCodes, source.ForceCorporateCodesUse, source.ForcePaxType,
				source.ProhibitUnbundledFareTypes, source.ProhibitNoBaggageFareTypes, source.ProhibitNonRefundableFareTypes, source.ProhibitNonChangeableFareTypes,
				source.ProhibitRestrictedFares, source.ProhibitFarePenalty, source.MinimalBaggage, source.PointOfSale, source.DiscountCodes,
				source.FareEndorsement, source.TicketEndorsement, source.AccompaniedBy, source.CardDisabled, source.HemisphereCode, source.JourneyCode,
				source.Markup, source.MarkupTicketDesignator, source.EndoAddition, source.EndoOverride, source.TourCode, source.TourCodeType,
				source.ForcedTourCode, source.TaxExempts, source.ItModifier)
		{
			_sourceId = source.Id;
			Tattoo = source.Tattoo;
			Commission = source.Commission;
			FareQualifier = source.FareQualifier;
		}

		public override string Tattoo { get; set; }

		/// <summary>
		/// The id of the quote it stands for.
		/// </summary>
		public override string Id
		{
			get => _sourceId;
			protected set => throw new NotSupportedException("A zero pricing is not stored");
		}

		/// <summary>
		/// A zero pricing is not stored, so it selects no row.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName) => [];

		public override GdsStoredPqBase CloneForPaxes(DataContext context, GdsBooking book, string[] newPaxIndexes) =>
			new GdsZeroPricing(this, PaxIndexes.Except(newPaxIndexes ?? []).ToArray());
	}
}
