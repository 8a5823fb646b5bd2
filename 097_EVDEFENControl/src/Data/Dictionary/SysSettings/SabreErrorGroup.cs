namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

/// <summary>
/// The groups the Sabre response settings are shown under, in their display order.
/// </summary>
public enum SabreErrorGroup
{
	FreezeConnection,
	BrokenConnection,
	TerminateConnection,
	NoBooking,
	StopProcessing,
	NoRepeat,
	RepeatImmediately,
	RepeatWithShortDelay,
	RepeatWithLongDelay,
	BreakProcessing,
	PostponeProcessing,
	Notify,
	LogAsWarning,
	SimultaneousChanges,
	ReopenPnr,
	Vct,
	Ticketing,
	TicketReadMethod,
	PricingMethod,
	BanSwitchPcc,
}
