namespace EVDEFEN.Travel.Processor.OptionalService
{
	/// <summary>
	/// Different types of seat availability following (New) OptionSelectByPax output fields: ASC39480
	/// </summary>
	/// <remarks>Taken from Amadeus</remarks>
	public enum SeatAvailabilityEnum
	{
		/// <summary>
		/// Zero is the default for an unset field, so any code with no mapping stays Unknown rather
		/// than being read as Available; several letters share one value, so the letter cannot be
		/// recovered from the enum.
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Encoded as O
		/// </summary>
		Available = 1,
		/// <summary>
		/// Encoded as X or C
		/// </summary>
		Occupied = 2,
		/// <summary>
		/// Encoded as B
		/// </summary>
		Reserved = 3,
		/// <summary>
		/// Encoded as L
		/// </summary>
		AdvancedBoardingPass = 4,
		/// <summary>
		/// Encoded as T
		/// </summary>
		InterlineCheckin = 5,
		/// <summary>
		/// Encoded as S
		/// </summary>
		Codeshare = 6,
		/// <summary>
		/// Encoded as P
		/// </summary>
		Protected = 7,
		/// <summary>
		/// Encoded as F
		/// </summary>
		PartnerAirline = 8,
		/// <summary>
		/// Encoded as A
		/// </summary>
		AdvSeatSelection = 9,
		/// <summary>
		/// Encoded as K
		/// </summary>
		Blocked = 10,
		/// <summary>
		/// Encoded as E
		/// </summary>
		Extra = 11,
		/// <summary>
		/// Encoded as Y, Z or I
		/// </summary>
		RBDRestriction = 12,
		/// <summary>
		/// Encoded as G
		/// </summary>
		Group = 13,
		/// <summary>
		/// Encoded as R
		/// </summary>
		NoSeat = 14,
		/// <summary>
		/// Encoded as V
		/// </summary>
		UnoccupiedButNotEligible = 15
	}
}
