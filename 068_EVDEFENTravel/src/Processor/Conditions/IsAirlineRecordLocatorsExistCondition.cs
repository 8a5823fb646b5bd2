/*
 * Passes only when every real flight segment of the booking carries an airline record locator in
 * its supplier reference. On a pass it clears the missing-locator tag on the work item, and on a
 * fail it sets that tag, both under the ticket issuer name. When checking a history snapshot, only
 * a warning is added.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;


/// <summary>
/// Condition checks if the airline record locator is assigned to all flight segments.
/// </summary>
[ConditionGroup(Order = 3, Group = "Itinerary (air)")]
public class IsAirlineRecordLocatorsExistCondition : GdsBookingCondition
{
	public IsAirlineRecordLocatorsExistCondition() : base("PNR_Props", false)
	{
	}


	public override bool HasProperties => false;
	public override string DisplayName
		=> "Airline record locator exists for all segments";

	public override string Description
		=> $"Allows to check if the airline record locator is assigned to all segments.";

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		if (checkData.Has(SchemeCheckFlagEnum.History))
		{
			Error!.AddWarning($"Airline record locator cannot be determined when processing a history snapshot.");
		}
	}

	protected override Task<ConditionResultEx?> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession? a,
		DataContext context, List<ConditionRestriction>? restrictions, CancellationToken ct)
	{
		// A reference such as "DC*ABC123" passes because its last '*' part is not blank. "ABC*"
		// fails on its empty last part, and a single part starting with "DC" also fails. All() on
		// no segments returns true, so a booking without flight segments passes.
		if (book.GetRealFlightSegments(context).All(fseg =>
		    {
			    if (string.IsNullOrWhiteSpace(fseg.SupplierRef))
				    return false;
			    var parts = fseg.SupplierRef.Split('*');
			    if (parts.Length < 1)
				    return false;
			    if (parts.Length == 1)
				    return !string.IsNullOrWhiteSpace(parts[0]) && !parts[0].StartsWith("DC", StringComparison.Ordinal);
			    return !string.IsNullOrWhiteSpace(parts[^1]);
		    }))
		{
			// Clearing on a pass removes a tag left by an earlier failed evaluation, so the tag
			// follows the latest result.
			item.ClearTag(WorkItemTag.MissAirlineRecordLocator, GDSCommonSettings.GdsTicketIssuerName);
			return Task.FromResult<ConditionResultEx?>(True);
		}
		else
		{
			item.SetTag(WorkItemTag.MissAirlineRecordLocator, GDSCommonSettings.GdsTicketIssuerName);
			return Task.FromResult<ConditionResultEx?>(False);
		}
	}
}
