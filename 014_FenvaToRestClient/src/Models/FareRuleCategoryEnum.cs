#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>Defines fare rule category.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum FareRuleCategoryEnum 
    {
        /// <summary>Advance Resrvation and Ticketing requirements pertain</summary>
        [EnumMember(Value = "AdvanceReservationsTicketing")]
        AdvanceReservationsTicketing,
        /// <summary>Minumium stay requirements pertain.</summary>
        [EnumMember(Value = "MinimumStay")]
        MinimumStay,
        /// <summary>Maximum stay requirements pertain.</summary>
        [EnumMember(Value = "MaximumStay")]
        MaximumStay,
        /// <summary>Rules regarding Air Stopovers..</summary>
        [EnumMember(Value = "Stopovers")]
        Stopovers,
        /// <summary>Rules regarding Change and/or cancellation requirements.</summary>
        [EnumMember(Value = "Penalties")]
        Penalties,
        /// <summary>
        /// No summary is given; the wire string equals the member name.
        /// </summary>
        [EnumMember(Value = "Eligibility")]
        Eligibility,
        [EnumMember(Value = "DayTime")]
        DayTime,
        [EnumMember(Value = "Seasonality")]
        Seasonality,
        /// <summary>What flights customer can travel on.</summary>
        [EnumMember(Value = "FlightApplication")]
        FlightApplication,
        /// <summary>Restrictions on type of flight and connecting requirements.</summary>
        [EnumMember(Value = "Transfers")]
        Transfers,
        /// <summary>Restriction on which flights can be combined with other fares.</summary>
        [EnumMember(Value = "Combinations")]
        Combinations,
        /// <summary>Travel and sales restarictions for discounted fares.</summary>
        [EnumMember(Value = "BlackoutDates")]
        BlackoutDates,
        /// <summary>Surcharges applied to fares.</summary>
        [EnumMember(Value = "Surcharges")]
        Surcharges,
        /// <summary>Restrictions for occupancy for the number of travelers.</summary>
        [EnumMember(Value = "AccompaniedTravel")]
        AccompaniedTravel,
        /// <summary>Restrictions whether fares can be ticket after reserved or paid for with certain methods of payment.</summary>
        [EnumMember(Value = "TravelRestrictions")]
        TravelRestrictions,
        /// <summary>Sales Restrictions.</summary>
        [EnumMember(Value = "SalesRestrictions")]
        SalesRestrictions,
        /// <summary>
        /// The member name and wire string share the same spelling and must stay identical for the
        /// mapping to hold.
        /// </summary>
        [EnumMember(Value = "HIPMileageExeptions")]
        HIPMileageExeptions,
        /// <summary>Requirements on handwritten language that must be used.</summary>
        [EnumMember(Value = "TicketEndorsements")]
        TicketEndorsements,
        /// <summary>
        /// No summary is given; from the name, this covers discount rules for children.
        /// </summary>
        [EnumMember(Value = "ChildrenDiscounts")]
        ChildrenDiscounts,
        /// <summary>Requietments for obtaining discounts applicable to only a specific industry or event like airline, cruise, or tour conductors</summary>
        [EnumMember(Value = "TourConductorDiscounts")]
        TourConductorDiscounts,
        /// <summary>Requirements for obtaining discounts applicable to only travel agents.</summary>
        [EnumMember(Value = "AgentDiscounts")]
        AgentDiscounts,
        /// <summary>
        /// Covers discounts not named by the members above.
        /// </summary>
        [EnumMember(Value = "AllOtherDiscounts")]
        AllOtherDiscounts,
        /// <summary>Fare Validity, refund, penality, and forfeiture included here.</summary>
        [EnumMember(Value = "MiscellaneousProvisions")]
        MiscellaneousProvisions,
        /// <summary>Return a value of true if the fare is a FareByrule type. This means it had a base fare in the structured rules data which was not discoverable through normal fare lookups.</summary>
        [EnumMember(Value = "FareByRule")]
        FareByRule,
        /// <summary>Restrictions to discounts for traveling with a group like a tour group.</summary>
        [EnumMember(Value = "Groups")]
        Groups,
        /// <summary>Requirements for riding on a tour group in and outside the United States.</summary>
        [EnumMember(Value = "Tours")]
        Tours,
        /// <summary>Rules for visiting cities outside where the fare is valid. Additional payments may be required.</summary>
        [EnumMember(Value = "VisitAnotherCountry")]
        VisitAnotherCountry,
        /// <summary>Rules regarding deposit information for ticketing fares.</summary>
        [EnumMember(Value = "Deposits")]
        Deposits,
        /// <summary>Restrictions for changing a fare voluntarilly.</summary>
        [EnumMember(Value = "VoluntaryChanges")]
        VoluntaryChanges,
        /// <summary>Restrictions for refunding fares voluntarily.</summary>
        [EnumMember(Value = "VoluntaryRefunds")]
        VoluntaryRefunds,
        /// <summary>Information about negotiated fares.</summary>
        [EnumMember(Value = "NegotiatedFares")]
        NegotiatedFares,
        /// <summary>Other miscellaneous rules not captured in the other entries.</summary>
        [EnumMember(Value = "ApplicationAndOtherConditions")]
        ApplicationAndOtherConditions,
    }
}
#pragma warning restore CS0618
