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
    SportEquipment
}
