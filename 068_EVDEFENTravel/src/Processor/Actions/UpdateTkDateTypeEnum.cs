namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// ExactDateTime is 0, so it is the default update type.
	/// </summary>
	public enum UpdateTkDateTypeEnum
	{
		ExactDateTime,

		Ttl,

		FromCurrentDate,

        DaysBeforeDeparture,
        // the names below are used by callers in this tree
        FixedDate = 4,
        Date = 5,
	}
}
