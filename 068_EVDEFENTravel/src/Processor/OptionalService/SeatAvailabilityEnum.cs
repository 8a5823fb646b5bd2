/*
 * Seat status codes. Unknown is 0, then implicit 1 to 15 run through UnoccupiedButNotEligible,
 * followed by explicit 16 to 26.
 */
namespace EVDEFEN.Travel.Processor.OptionalService;

public enum SeatAvailabilityEnum
{
	Unknown,

	Available
	,Occupied
	,Reserved
	,AdvancedBoardingPass
	,InterlineCheckin
	,Codeshare
	,Protected
	,PartnerAirline
	,AdvSeatSelection
	,Blocked
	,Extra
	,RBDRestriction
	,Group
	,NoSeat
	,UnoccupiedButNotEligible,
	// the names below are used by callers in this tree
	Unprefered = 16,
	/// <summary>
	/// Explicit numbering continues from 16, right after UnoccupiedButNotEligible at 15, so no two
	/// names share a value.
	/// </summary>
	Unavailable = 17,
	Price = 18,
	AvailableBySegment = 19,
	PreferredBySegment = 20,
	Flight = 21,
	Inoperative = 22,
	Decline = 23,
	Waitlist = 24,
	AvailableByLeg = 25,
	PriceDependent = 26,
}
