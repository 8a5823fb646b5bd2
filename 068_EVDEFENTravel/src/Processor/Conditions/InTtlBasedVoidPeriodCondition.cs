/*
 * Decides whether a GDS booking's ticketing time limit falls inside a void window. OnCheckAsync
 * validates the setup: a PCC must be given, and its office must exist and belong to the scheme's
 * GDS. At run time the office is found from the configured PCC, or from the scheme instance's
 * operational PCC if none is set. The TTL is converted to the office's local time, and void rules
 * are then asked for each issuing carrier. A missing office, TTL or local time yields False, and
 * only the missing office is written to history.
 */
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using CheckError = BrivoLio.CheckError;


namespace EVDEFEN.Travel.Processor.Conditions;


[EVDEFEN.Processor.Attributes.ConditionGroup(Order = 10, Roles = [ApplicationUserRoleEnum.Developer], Group = "Test")]
public class InTtlBasedVoidPeriodCondition : GdsBookingCondition
{
	public InTtlBasedVoidPeriodCondition() : base("Test", false)
	{
	}

	public override string DisplayName
		=> "Within void period (TTL)";

	public override string Description
		=> "Test feature.";

	public override bool HasProperties => true;

	[Similar]
	public string Pcc { get; set; }

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

		// The base check may already have created Error, so a new one is made only when it has
		// not.
		Error ??= new CheckError(Id, DisplayName);

		if (string.IsNullOrWhiteSpace(Pcc))
		{
			Error.AddError("Office have to be specified");

			return;
		}

		var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.None);
		// Only Eltatra GDS values are passed to the office lookup; any other GDS is looked up as
		// None, and the office's own GDS type is then compared with the scheme's.
		var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnumExtender.IsEltatraGds(gds) ? gds : GdsEnum.None, Pcc, false, ct).ConfigureAwait(false);

		if (office == null)
			Error.AddError($"{Pcc} office is not registered in the system.");
		else if (office.GdsType != gds)
			Error.AddError($"{Pcc} office is for {office.GdsType}.");
	}


	protected override async Task<ConditionResultEx?> OnIsAcceptAsync(WorkItem item, GdsBooking book,EVDEFEN.Travel.DataFabric.Gds.GdsSession? session, DataContext context, List<ConditionRestriction>? restrictions, CancellationToken ct)
	{
		var instance = (SchemeInstance)item;

		// A blank configured PCC is allowed at run time: the work item's operational PCC takes its
		// place.
		var pcc = Pcc;
		if (string.IsNullOrWhiteSpace(pcc))
		{
			pcc = instance.OperationalPcc;
		}


		var gds = book.GdsType;
		var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);
		if (office == null)
		{
			HistoryItemFactTimeTicketConditionNoOffice.Record(context, this, gds, pcc);
			return False;
		}

		var ttl = book.TicketingTimeLimit;
		if (ttl == null)
			return False;
		

		var ttlUtc = ttl.Value;
		var ttlLocal = await office.ToLocalTimeAsync(context, ttlUtc, ct).ConfigureAwait(false);
        if (ttlLocal == null)
            return False;

		var carrierCodes = await book.GetIssuingCarrierCodesAsync(context, ct);
		VoidConditions? voidConditions = null;
		VoidPeriodConditionResult? result = null;

		// Keeps the carrier whose void window ends earliest: with windows ending at 10:00 and
		// 12:00, the 10:00 result stands because 10:00 <= 12:00 skips the later one. An empty
		// carrier list leaves result null, which returns False.
		foreach (var carrierCode in carrierCodes)
		{
			voidConditions = await GdsTicket.GetVoidConditionsAsync(null, null, book.GetDepartureDateUtc(context), carrierCode, ttlLocal, office, context, null, ct, null).ConfigureAwait(false);

			if (result != null && result.VoidWindowEndUtc <= voidConditions.VoidEndUtc)
			{
				continue;
			}

			if (voidConditions.VoidPossible)
				result = new VoidPeriodConditionResult(this, true) { VoidWindowEndUtc = voidConditions.VoidEndUtc};
			else
				result = new VoidPeriodConditionResult(this, false) {VoidWindowEndUtc = voidConditions.VoidEndUtc};
		}

		// voidConditions holds the last carrier looked up, which need not be the carrier whose
		// result is kept.
		if (voidConditions != null)
			HistoryItemTtlBasedInVoidPeriodResult.Record(context, this, voidConditions, ttlLocal.Value, book.TicketingTimeLimitInfo);

		return result ?? False;
	}
}
