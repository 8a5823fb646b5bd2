namespace EVDEFEN.Travel.Processor.OptionalService;

/// <summary>
/// Unknown is 0 and the values are implicit, so Available is 1 and NoSeat is 14.
/// </summary>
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
	,UnoccupiedButNotEligible
}
