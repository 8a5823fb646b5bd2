/*
 * Checks a ticket's tour code against a list of wildcard patterns taken from TourCodes. Each
 * pattern becomes a regex through RegexHelper.WildcardToRegexPattern with "_" and "%" as the
 * wildcard arguments. Matching ignores case, and the first matching pattern decides.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;
public class TourCodeTicketCondition : TicketCondition
{
	public override string DisplayName
	{
		get
		{
			string[] codes = GetCodes();
			return codes.Length switch
			{
				0 => "Tour code", 
				1 => "Tour code is " + codes[0], 
				_ => "Tour code is one of " + string.Join(", ", codes), 
			};
		}
	}

	public override string Description => "Allows to check if the ticket was issued with specified tour code.";

	public override bool HasProperties => true;

	[Similar]
	public string TourCodes { get; set; }

	protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		// An empty pattern list is reported as an error at check time.
		if (GetCodes().Length == 0)
		{
			Error.AddError("At least one Tourcode must be specified to check.");
		}
		return base.OnCheckAsync(context, checkData, ct);
	}

	protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
	{
		return Task.FromResult(TrueFalse(CheckTourCode(tkt.TourCode)));
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
	{
		// The pattern fails only when no ticket is loaded; a ticket with a null tour code
		// proceeds, and CheckTourCode then returns false.
		if (await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(continueOnCapturedContext: false) is not { TourCode: var tc })
		{
			await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.NotSet, null, ct).ConfigureAwait(continueOnCapturedContext: false);
			return False;
		}
		return TrueFalse(CheckTourCode(tc));
	}

	private string[] GetCodes()
	{
		return TourCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
	}

	private bool CheckTourCode(string tourCode)
	{
		// Blank tour codes never match, even against a catch-all pattern.
		if (string.IsNullOrWhiteSpace(tourCode))
		{
			return false;
		}
		string[] codes = GetCodes();
		foreach (string code in codes)
		{
			// A new Regex is built for each pattern on every call.
			Regex re = new Regex(RegexHelper.WildcardToRegexPattern(code, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (re.IsMatch(tourCode))
			{
				return true;
			}
		}
		return false;
	}
}
