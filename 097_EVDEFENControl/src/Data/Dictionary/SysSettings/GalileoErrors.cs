/*
 * Describes the Galileo error-response settings: it maps eight numbered groups to a title and an
 * explanation, and lists twenty-one setting descriptors. Each descriptor names a setting key, a
 * flag, the number of its group and a description. Every group number used by a descriptor appears
 * as a key in Groups, and descriptors that share a number fall under the same group. Both
 * collections are built once, on first access through the overridden Groups and Descriptors
 * properties, and are then reused.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class GalileoErrors : SysSettingsDescriptionsBase
{
	public override IReadOnlyDictionary<int, SettingDescriptorGroup> Groups => _groups.Value;

	public override IEnumerable<SettingDescriptor> Descriptors => _descriptors.Value;
	
	/// <summary>
	/// Keys are group numbers that descriptors refer to, not positions, so they skip values: 5, 7,
	/// 9, 13, 14, 17, 20 and 21. A descriptor whose group number had no key here would have no
	/// matching group entry.
	/// </summary>
	private readonly Lazy<IReadOnlyDictionary<int, SettingDescriptorGroup>> _groups = new(() => new Dictionary<int, SettingDescriptorGroup>
	{
		[5] = new("Do Not Retry", "A list of GDS messages after which the operation should not be repeated. A retry will not resolve the issue."),
		[7] = new("Retry with Short Delay", "A list of GDS responses after which the operation should be retried using a small, predefined delay. A retry may resolve the issue."),
		[9] = new("Break and Restart Processing", "A list of GDS responses after which the entire processing sequence should be halted. The process can be restarted from the beginning after a pause."),
		[13] = new("Re-open PNR", "A list of GDS messages indicating that the PNR has been lost from the current context. The system should attempt to re-open the PNR."),
		[14] = new("Ticket Read Method", "A list of GDS responses that alter the method for reading ticket data."),
		[17] = new("Ban optimization", "A list of GDS responses that impose a temporary ban on optimizing this particular PNR in this particular office."),
		[20] = new("Ticket Issuance Stage Settings", "These settings are used during the ticket issuance process to handle errors. The system can automatically detect and attempt to correct identifiable problems."),
		[21] = new("@MT Command Response Filtering Policy", "Configures system behavior for automated command processing. Determines when to confirm successful completion or prevent unnecessary retries based on recognized response patterns. ")
	});
	
	/// <summary>
	/// Each entry gives a setting key, a flag, a group number that must match a key in _groups, and
	/// a description. The flag is false for just two keys, GalileoResponsesNoRepeatCustomResponses
	/// and GalileoResponsesToStopAndRepeat, and true for the other nineteen.
	/// </summary>
	private readonly Lazy<SettingDescriptor[]> _descriptors = new([ 
		new("GalileoNoRepeatBuiltInResponses", true, 5, "List of system responses when last Galileo entry should not be repeated (built-in)"),
		new("GalileoResponsesNoRepeatCustomResponses", false, 5, "List of system responses when last Galileo entry should not be repeated (customizable)"),
		
		new("GalileoToRepeatWithDelayBuiltInResponses", true, 7, "List of system responses when last Galileo entry should be repeated after set period of time"),
		
		new("GalileoResponsesToStopAndRepeat", false, 9, "List of system responses after which PNR is ignored and processing is resumed after set period of time"),	
		new("GalileoBreakProcessingBuiltInResponses", true, 9, "List of system responses after which PNR is ignored and processing is resumed after set period of time"),
		
		new("GalileoReopenPnrBuiltinResponses", true, 13, "Galileo responses to reopen PNR."),	
		
		new("GalileoRepeatGetTicketInAnotherPccErrors", true, 14, "Galileo responses to try read ticket from another PCC."),	
		new("GalileoRepeatGetTicketFromSplitBookingErrors", true, 14, "Galileo responses to try to get ticket using split PNR."),	
		
		new("GalileoBanOptimizationErrors", true, 17, "Temporarily disable search for a lower price after the following errors:"),	
		
		new("GalileoResponsesNeedChangeIssuingCarrier", true, 20, "List of system responses indicating the switching of issuing carrier"),	
		new("GalileoResponsesInsufficientFundsOnCard", true, 20, "List of system responses indicating the insufficient funds on the credit card"),	
		new("GalileoResponsesWrongFOP", true, 20, "List of system responses indicating the FOP problems"),	
		new("GalileoResponsesNeedSecureFlightInfo", true, 20, "List of system responses indicating the need for Secure Flight info"),	
		new("GalileoResponsesNeedZeroCommission", true, 20, "List of system responses indicating the need to use Zero Commission"),	
		new("GalileoResponsesUpdatePricing", true, 20, "List of system responses indicating the need of re-pricing"),	
		new("GalileoResponsesPartialyTicketed", true, 20, "List of system responses indicating that ticketing only partially completed."),	
		new("GalileoResponsesRestartTicketing", true, 20, "List of system responses indicating that ticketing process must be completely restarted."),	
		new("GalileoResponsesTryCreditCardAuthCode", true, 20, "List of system responses indicating that ticketing process should try to use Auth Code."),	
		new("GalileoResponsesItineraryProblem", true, 20, "List of system responses indicating itinerary problem"),	
		
		new("GalileoResponsesVctOk", true, 21, "List of positive responses from the @MT command"),	
		new("GalileoResponsesVctFail", true, 21, "List of negative responses from the @MT command to prevent unnecessary repeated requests"),	
		
	]);
}
