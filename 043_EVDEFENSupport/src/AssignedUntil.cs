namespace EVDEFEN.Support
{
	public enum AssignedUntil
	{
		None = 0,
		Hour_1,
		Hour_2,
		Hour_8,
		Hour_12,
		Day_1, //24
		Day_2, //48
		Day_3, //72
		Week_1, //168
		Week_2, //336
		Week_3, //504
		Month_1,
		Month_2,
		/// <summary>
		/// Values are positional, and Hour_3 and Hour_6 follow Month_2, so new members must be
		/// appended to keep stored numbers valid.
		/// </summary>
		Hour_3,
		Hour_6,
		// the names below are used by callers in this tree
		OneHour = 15,
		TwoHours = 16,
		ThreeHours = 17,
		SixHours = 18,
		EightHours = 19,
		TwelveHours = 20,
		OneDay = 21,
		TwoDays = 22,
		ThreeDays = 23,
		OneWeek = 24,
		TwoWeeks = 25,
		ThreeWeeks = 26,
		OneMonth = 27,
		TwoMonths = 28,
		Undefined = 29,
		// the admin site's assignment with no period: the period is kept
		DoNotChange = None,
	}
}
