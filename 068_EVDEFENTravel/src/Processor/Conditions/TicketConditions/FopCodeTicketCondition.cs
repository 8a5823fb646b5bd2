/*
 * Checks a ticket's form-of-payment code against wildcard patterns in FopCodes. With
 * FopUnspecified set, it instead requires that the ticket has no FOP at all. Both OnIsAcceptAsync
 * overloads record the ticket's FOP in history before CheckFopCode decides the result. The
 * GdsTicketTiny overload loads the full ticket first and returns False when none is found.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Allows to check FOP code in ticket
/// </summary>
[DataContract, Display(ResourceType = typeof(GlobalStrings), Name = "FopCodeCondition_Title")]
public class FopCodeTicketCondition : TicketCondition
{
	public override string DisplayName
	{
		get
		{
			// FopUnspecified takes precedence over any listed codes in the title.
			if (FopUnspecified)
				return "FOP not specified";

			var codes = GetCodes();

			return codes.Length switch
			{
				1 => "FOP is " + codes[0],
				> 1 => "FOP is one of " + string.Join(", ", codes),
				_ => "FOP"
			};
		}
	}

	public override string Description => "Allows to check FOP that was used to issue a ticket.";

	public override bool HasProperties => true;

	[Similar]
	public string? FopCodes { get; set; }

	[Similar]
	public bool FopUnspecified { get; set; }

	protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		// No codes are required when FopUnspecified is set, since the codes are then ignored.
		if (!FopUnspecified && GetCodes().Length == 0)
			Error.AddError("At least one FOP must be specified to check.");

		return base.OnCheckAsync(context, checkData, ct);
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
	{
		await HistoryItemTicketFopCodeConditionDetails.RecordAsync(context, this, tkt.FOP, ct).ConfigureAwait(false);
		return TrueFalse(CheckFopCode(tkt.FOP));
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
	{
		var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);

		if (ticket == null)
		{
			// Recorded with state New and no error text; a ticket that does load is used whatever
			// its SyncState.
			await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.New, null, ct).ConfigureAwait(false);
			return False;
		}

		await HistoryItemTicketFopCodeConditionDetails.RecordAsync(context, this, ticket.FOP, ct).ConfigureAwait(false);
		return TrueFalse(CheckFopCode(ticket.FOP));
	}

	/// <summary>
	/// получает массив FOP кодов по FopCodes
	/// </summary>
	private string[] GetCodes()
	{
		return FopCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? [];
	}

	/// <summary>
	/// проверяет входят ли коды FOP в выбранные
	/// </summary>
	private bool CheckFopCode(string fopCode)
	{
		// A blank FOP matches only when FopUnspecified is set.
		if (string.IsNullOrWhiteSpace(fopCode))
			return FopUnspecified;

		// With FopUnspecified set, any non-blank FOP fails and the codes are not consulted.
		if (FopUnspecified)
			return false;

		foreach (var s in GetCodes())
		{
			var carCode = s;

			// Same wildcard rules as the farebasis check: "_" and "%" are wildcards, case is
			// ignored, and the first matching code wins.
			var regex = new Regex(carCode.WildcardToRegexPattern("_", "%"),
				RegexOptions.IgnoreCase | RegexOptions.Singleline);

			if (regex.IsMatch(fopCode))
				return true;
		}

		return false;
	}
}
