/*
 * Age check outcome: Ok 0, or one of four other results.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum PassengerAgeOnTravelPointsCheckTypeEnum
{
    Ok,

    NoCarrierInfo,

    YthAgeNotSpecified,

    NoPaxAge,

    WrongAge
}
