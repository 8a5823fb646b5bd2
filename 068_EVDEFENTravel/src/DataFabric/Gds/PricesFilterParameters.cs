using System;
using System.Linq;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// What a price filter keeps: baggage condition, booking classes, fare bases, brands, cabins,
    /// passengers and segments of the pricing, fare rules, last ticketing date and markup.
    /// </summary>
    public class PricesFilterParameters
    {
        /// <summary>Nothing is checked; only the baggage flags given to the filter apply.</summary>
        public static PricesFilterParameters None => new PricesFilterParameters(null, false, null, null, false, false, false, null, null, false, null);

        public PricesFilterParameters(CheckBaggageConditionEnum? checkBaggage, bool checkBookingClass,
            FlightSegmentDescriptor[] segmentDescriptors, string[] paxIndexes,
            bool keepFarebasises, bool keepBrands, bool keepCabins,
            CheckFareRulesParameters checkFareRules, PqDecision[] fareRulePqDecisions,
            bool checkLastTicketingDate, string[] actualPqPccs)
        {
            CheckBaggage = checkBaggage;
            CheckBookingClass = checkBookingClass;
            SegmentDescriptors = segmentDescriptors;
            PaxIndexes = paxIndexes;
            KeepFarebasises = keepFarebasises;
            KeepBrands = keepBrands;
            KeepCabins = keepCabins;
            CheckFareRules = checkFareRules;
            FareRulePqDecisions = fareRulePqDecisions;
            CheckLastTicketingDate = checkLastTicketingDate;
            ActualPqPccs = actualPqPccs;
        }

        /// <summary>
        /// The better-value filter of one pricing: the baggage check, brands, cabins, fare rules,
        /// last ticketing date and PQ offices of the conditions, the passengers of the pricing, and
        /// the booked classes. An empty segment list of the pricing means the whole booking.
        /// </summary>
        public PricesFilterParameters(FindBetterValueConditions conditions, IGdsPricing pricing)
            : this(conditions.BaggageCheck, true,
                pricing?.FlightSegmentDescriptors is { Length: > 0 } segments ? segments : null,
                pricing?.PaxIndexes,
                false, conditions.KeepBrands, conditions.KeepCabins,
                FareRulesOf(conditions), conditions.FareRulePqDecisions,
                bool.TryParse(conditions.CheckLastTicketingDate, out var check) ? check : !string.IsNullOrWhiteSpace(conditions.CheckLastTicketingDate),
                conditions.PqPccs)
        {
        }

        private static CheckFareRulesParameters FareRulesOf(FindBetterValueConditions conditions)
        {
            var criterion = conditions.CheckFareRulesCriteria;
            if (criterion == null)
                return null;
            return new CheckFareRulesParameters(
                conditions.CheckRefundBeforeDeparturePenalty ? criterion : null,
                conditions.CheckRefundAfterDeparturePenalty ? criterion : null,
                conditions.CheckChangeBeforeDeparturePenalty ? criterion : null,
                conditions.CheckChangeAfterDeparturePenalty ? criterion : null);
        }

        public CheckBaggageConditionEnum? CheckBaggage { get; set; }

        /// <summary>The same as CheckBaggage.</summary>
        public CheckBaggageConditionEnum? CheckBaggageCondition => CheckBaggage;

        public bool CheckBookingClass { get; set; }

        /// <summary>Segments the pricing covers; null means all booked segments.</summary>
        public FlightSegmentDescriptor[] SegmentDescriptors { get; set; }

        /// <summary>Passengers the prices must cover; null or empty means all.</summary>
        public string[] PaxIndexes { get; set; }

        public bool KeepFarebasises { get; set; }

        public bool KeepBrands { get; set; }

        public bool KeepCabins { get; set; }

        public CheckFareRulesParameters CheckFareRules { get; set; }

        /// <summary>Stored fare-rule decisions per quote tag, needed when CheckFareRules is set.</summary>
        public PqDecision[] FareRulePqDecisions { get; set; }

        public bool CheckLastTicketingDate { get; set; }

        /// <summary>Offices whose quotes are filtered each on their own before the whole set.</summary>
        public string[] ActualPqPccs { get; set; }

        /// <summary>Keep only quotes whose markup is below the pricing's markup.</summary>
        public bool CheckMarkup { get; set; }

        /// <summary>Compare markups in their own currencies instead of converting them.</summary>
        public bool KeepCurrencies { get; set; }

        /// <summary>A markup equal to the pricing's markup also passes the markup check.</summary>
        public bool UseRefundMarkup { get; set; }

        public bool CheckStosoSameConnectionResponseFares { get; set; }

        public string[] StosoContinueSegments { get; set; }

        public bool StosoMatchInventoryParameters { get; set; }

        public bool StosoMatchPrice { get; set; }

        public override string ToString() =>
            $"CheckBaggage: {CheckBaggage}, CheckBookingClass: {CheckBookingClass}, KeepFarebasises: {KeepFarebasises}, KeepBrands: {KeepBrands}, KeepCabins: {KeepCabins}, " +
            $"PaxIndexes: {string.Join(",", PaxIndexes ?? [])}, Segments: {SegmentDescriptors?.Length.ToString() ?? "all"}, CheckFareRules: {CheckFareRules}, " +
            $"CheckLastTicketingDate: {CheckLastTicketingDate}, ActualPqPccs: {string.Join(",", ActualPqPccs ?? [])}, CheckMarkup: {CheckMarkup}";
    }
}
