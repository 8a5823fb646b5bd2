/*
 * Outcome of a passenger age check at travel points; Ok is zero and the other four name problems.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum PassengerAgeOnTravelPointsCheckTypeEnum
{
    Ok,
    NoCarrierInfo,
    YthAgeNotSpecified,
    NoPaxAge,
    WrongAge,
}
