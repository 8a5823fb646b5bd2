/*
 * Identifies each agent kind, as written into request-failure logs and error responses. The last
 * members are aliases that hold the same numbers as earlier members, so they compare equal to
 * those members.
 */
namespace EVDEFEN.Agent.Data;

public enum NeuroAgentType
{
    Undefined = 0,
    SchemeAdviser,
    SchemeStepAdviser,
    SchemeConditionAdviser,
    SchemeDesigner,
    SchemeStepDesigner,
    SchemeConditionDesigner,
    SchemeOrchestrator,
    SchemeStepAnalyser,
    SchemeConditionAnalyser,
    Booking,
    EnsureBooking,
    Reservation,
    // names the callers use for existing agents
    SchemeNeuroAgent = SchemeAdviser,
    ReservationNeuroAgent = Reservation,
    // used by 070 EVDEFEN.SkyDesk.Services
    TravelAssistant = Booking,
    BookingAssistant = EnsureBooking,
}
