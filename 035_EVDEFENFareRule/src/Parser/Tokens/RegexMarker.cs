/*
 * Marker token tagged with one RegexMarkerTypeEnum value; RegexMarkerFabric creates these per
 * regex match. It extends the override check so that a marker of five particular types overrides
 * another of those five that is nested inside its span, and otherwise defers to the base rule.
 */
namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class RegexMarker : RegexTokenBase
	{
		public RegexMarkerTypeEnum MarkerType { get; }


		/// <summary>
		/// Span, text and groups are not set here; RegexMarkerFabric supplies them through Init
		/// right after construction.
		/// </summary>
		public RegexMarker(RegexMarkerTypeEnum markerType)
		{
			MarkerType = markerType;
		}


		public override string ToString()
		{
			return $"{MarkerType}: {Text}";
		}


		/// <summary>
		/// Both markers must be ChangeOfDestinationPenalties, RefundIfCancelledThenFilesReIssued,
		/// ChangesWithoutRevalidateALlTaxes, Domiciled or ReDotToIbeBlacklistFalse. The other
		/// marker must also start no earlier and end strictly earlier. Example: such a marker with
		/// Position 10 and EndPosition 40 overrides one spanning 15 to 30 or 10 to 30, but not one
		/// spanning 15 to 40.
		/// </summary>
		protected override bool OnIsOverrides(TokenBase other)
		{
			var otherMarkerToken = other as RegexMarker;
			if (otherMarkerToken != null &&
			    this.MarkerType is RegexMarkerTypeEnum.ChangeOfDestinationPenalties
				    or RegexMarkerTypeEnum.RefundIfCancelledThenFilesReIssued
				    or RegexMarkerTypeEnum.ChangesWithoutRevalidateALlTaxes
				    or RegexMarkerTypeEnum.Domiciled
				    or RegexMarkerTypeEnum.ReDotToIbeBlacklistFalse &&
			    otherMarkerToken.MarkerType is RegexMarkerTypeEnum.ChangeOfDestinationPenalties
				    or RegexMarkerTypeEnum.RefundIfCancelledThenFilesReIssued
				    or RegexMarkerTypeEnum.ChangesWithoutRevalidateALlTaxes
				    or RegexMarkerTypeEnum.Domiciled
				    or RegexMarkerTypeEnum.ReDotToIbeBlacklistFalse &&
			    this.Position <= otherMarkerToken.Position && otherMarkerToken.EndPosition < this.EndPosition)
			{
				return true;
			}

			return base.OnIsOverrides(other);
		}
	}


	/// <summary>
	/// Each member name is also a file name, because RegexMarkerFabric reads &lt;name&gt;.regex for
	/// every value. Renaming a member changes which file is read, and declaration order sets the
	/// order in which marker types are matched.
	/// </summary>
	public enum RegexMarkerTypeEnum
	{
		/// <summary>
		/// Value 0, the enum default; the fabric still looks for an Unknown.regex file.
		/// </summary>
		Unknown,
		ContinuousBookingType,
		ReDotKeepingKeepDates,
		WithoutException,
		UnlessOtherwiseSpecified,
		AcquisitionOfFareIsRestrictedToTravel,
		SalesAndTravel,
		MarriottLpSubscribersTrip,
		LlRatesAndDollarRatesMayNotBeCombined,
		ValidForTravelPoint,
		FinishAfter,
		StartBefore,
		ValidOnOrBefore,
		OnlyWhenCombinedIn,
		TicketedBeginningFrom,
		CloseWithinRegion,
		PenaltiesBasedOnSegmentOfAnyFareClass,
		LookForOtherRefusals,
		NoPenaltiesAppliedForFree,
		ChangeOfDestinationPenalties,
		RefundIfCancelledThenFilesReIssued,
		ChangesWithoutRevalidateALlTaxes,
		Domiciled,
		ReDotToIbeBlacklistFalse,
		ReDotToIbeBlacklistTrue,
		/// <summary>
		/// RegexMarkerFabric marks markers of this type used as soon as it builds them.
		/// </summary>
		CleanUpMarker,
		KeepForbiddenCityWordsMarker,
		MaxStayIsRelatedPart,
		DepTimeRelatedPart,
		BoardPointIdOutsideOfPoint,
		EncCatG0TextMarker,
		NotRefundedIfFiledByAgencyWhoAllowedToConnectneg,
		IsApplicableUsingMarker,
		Moop,
		RebookMarker,
		PositiveMarker,
		NegativeMarker1,
		NegativeMarker2,
		Higher,
		// members of RegexMarkerTypeEnum.cs, appended (that file is left out of the build)
		AfterDepartureContextMarker,
		AfterDepartureLocalContextMarker,
		AfterDepartureBackContextMarker,
		AnyTimeContextMarker,
		BeforeDepartureContextMarker,
		BeforeDepartureLocalContextMarker,
		BeforeDepartureBackContextMarker,
		ChangeContextMarker,
		ChangePermittedMarker,
		ChangeTypeBookingCodeMarker,
		ChangeTypeSameBookingCodeMarker,
		ChangeTypeDateMarker,
		ChangeTypeFlightMarker,
		ChangeTypeNameToOtherPersonMarker,
		ChangeTypePersonalDataMarker,
		ChangeTypeReissueMarker,
		ChangeTypeRevalidateMarker,
		ChangeTypeRouteMarker,
		ChangeTypeInvoluntary,
		ChargePerCouponMarker,
		ChargePerDirectionMarker,
		ChargePerFareComponentMarker,
		ChargePerPricingUnitMarker,
		ChargePerTicketMarker,
		DefaultContextMarker,
		DirectBookingMarker,
		DropDefaultContextMarker,
		DropContextMarker,
		DiscountMarker,
		FullRefundMarker,
		HasChargeMarker,
		NeedClarificationMarker,
		NoChangeMarker,
		NoChargeMarker,
		NoDiscountMarker,
		NonRefundMarker,
		NoShowContextMarker,
		NoShowMarker,
		NoShowPeriodMarker,
		NoWaiverMarker,
		RefundContextMarker,
		RefundPermittedMarker,
		SelectHighestMarker,
		SelectNoShowSumMarker,
		SelectSumMarker,
		SeparateNoShowMarker,
		TripDirectionDomesticMarker,
		TripDirectionInboundMarker,
		TripDirectionInternationalMarker,
		TripDirectionNoInternationalMarker,
		TripDirectionOutboundMarker,
		WaiverDeathMarker,
		WaiverIllnessMarker,
		WaiverScheduleChangeMarker,
		WaiverVisaMarker,
		NeedWaiverCodeMarker,
		PenaltyNonRefundableCreditMarker,
		PenaltyOneWay,
		PreconditionNoFareReductionMarker,
		ChangeProcedureCollectFareDifferenceMarker,
		ChangeProcedureReturnDifferenceInOriginalFopMarker,
		ChangeProcedureReturnLowerDifferenceAllowedMarker,
		InheritanceNonRefRemainsNonRefMarker,
		RefundableMarker,
		NonRefundableMarker,
		PartiallyUsedMarker,
		UpgradeMarker,
		TaxExcludeAreaMarker
	}
}
