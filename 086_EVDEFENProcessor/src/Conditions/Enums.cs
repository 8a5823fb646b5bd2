using System;

using Newtonsoft.Json;


namespace EVDEFEN.Processor.Conditions
{
	/// <summary>
	/// This enumeration defines type of data that should be checked.
	/// </summary>
	public enum ConditionTextTypeEnum
	{
		/// <summary> Traditional string of characters.</summary>
		FreeText,

		/// <summary> Regular expression. </summary>
		RegEx
	}

	/// <summary>
	/// Bit flags in a byte, from Sunday = 1 to Saturday = 64, so all seven days combine to 127.
	/// JSON conversion goes through DayOfWeekFlagsEnumConverter.
	/// </summary>
	[Flags]
	[JsonConverter(typeof (DayOfWeekFlagsEnumConverter))]
	public enum DayOfWeekFlagsEnum : byte
	{
		NoSelection = 0,
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64,
	}

	/// <summary>
	/// The Months enumeration holds individual months (not calendar days).
	/// </summary>
	[Flags]
	[JsonConverter(typeof (MonthFlagsEnumConverter))]
	public enum MonthFlagsEnum
	{
		/// <summary>
		/// Jan = 1 through Dec = 2048; all twelve months combine to 4095, e.g. Jan | Dec = 2049.
		/// JSON conversion goes through MonthFlagsEnumConverter.
		/// </summary>
		NoSelection = 0,
		Jan = 1,
		Feb = 2,
		Mar = 4,
		Apr = 8,
		May = 16,
		Jun = 32,
		Jul = 64,
		Aug = 128,
		Sep = 256,
		Oct = 512,
		Nov = 1024,
		Dec = 2048,
	}

	/// <summary>
	/// The Time Zone Type Enumeration gives options for specifying which time zone should be used when evaluating the condition.
	/// </summary>
	public enum TimeZoneTypeEnum
	{
		BackOffice = 0,

		Operational = 1,

		PnrHome = 2
	}

	/// <summary>
	/// Scheduler type enumerator.
	/// </summary>
	public enum SchedulerTypeEnum: byte
	{
		/// <summary>
		/// Values start at 1, so default(SchedulerTypeEnum), which is 0, matches no named member.
		/// </summary>
		CustomPeriod = 1,

		Holidays = 2,

		BusinessDays = 3,
	}

	/// <summary>
	/// The CheckCreationDateMode enumeration specifies method that we are using to filter by processing item history.
	/// </summary>
	public enum CheckCreationDateModeEnum
	{
		/// <summary>No filter is used.</summary>
		None,

		/// <summary>Bounding times are used for checking.</summary>
		Interval,

		/// <summary>Check is limited to the today's record changes.</summary>
		Today,
		Yesterday,
	}

	/// <summary>
	/// The events source specifies which history items should be checked, whether current instance history or history of all instances.
	/// </summary>
	public enum EventsSourceEnum
	{
		/// <summary>Current instance processing history items should be checked.</summary>
		Instance,
		/// <summary>history items of all instances with the same PNR locator should be checked.</summary>
		AllPnrInstances
	}
}
