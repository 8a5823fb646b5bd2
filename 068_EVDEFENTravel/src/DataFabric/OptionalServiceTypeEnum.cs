namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Optional service category. Unknown is zero, so an unset value reads as Unknown. Broad groups and
/// finer kinds sit side by side.
/// </summary>
public enum OptionalServiceTypeEnum
{
    Unknown,
    AirTransportation,
    NonAirServices,
    Baggage,
    FinancialImpact,
    AirportServices,
    Merchandise,
    InFlightServices,
    Reserved,
    IndividualAirlineUse,
    Meal,
    Pets,
    Seat,
    Service,
    CarryOn,
    AD,
    Excess,
    InfantBaggage,
    MusicalInstruments,
    EmbargoNoExcess,
    SpecialtyItem,
    SportEquipment,
    // the names below are used by callers in this tree
    None = 22,
    Ancillary = 23,
    NonBaggage = 24,
    SeatSelection = 25,
    ReservedSeat = 26,
    BaggageAllowance = 27,
    Prepaid = 28,
    PrePurchase = 29,
    Standalone = 30,
    Service260 = 31,
    PrepaidBaggage = 32,
    SM_Seat = 33,
    Generic = 34,
    Any = 35,
    // the names below are used by callers in this tree
    Air = 36,
    Financial = 37,
    Airport = 38,
    Inflight = 39,
    Atpco = 40,
    Individual = 41,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    MealOrBeverage = Meal,
    Doco = 42,
}
