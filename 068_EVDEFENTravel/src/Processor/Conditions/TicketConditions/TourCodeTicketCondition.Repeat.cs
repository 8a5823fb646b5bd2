/*
 * Checks whether a ticket's tour code matches any of a configured list of wildcard patterns. A
 * full ticket is tested directly. A tiny ticket is first resolved to its full ticket, and if that
 * fails a history item is recorded and the result is False.
 */
using System;
using System.Linq;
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

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class TourCodeTicketCondition : TicketCondition
	{
		public override string DisplayName
		{
			get
			{
				string[] codes = GetCodes();
				if (codes.Length == 1) return "Tour code is " + codes[0];
				if (codes.Length > 1) return "Tour code is one of " + string.Join(", ", codes);
				return "Tour code";
			}
		}
		public override string Description => "Allows to check if the ticket was issued with specified tour code.";
		public override bool HasProperties => true;

		[Similar]
		public string TourCodes { get; set; }

		/// <summary>
		/// An empty or null TourCodes list is reported as a configuration error before the base
		/// check runs.
		/// </summary>
		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			if (GetCodes().Length == 0) Error.AddError("At least one Tourcode must be specified to check.");
			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct) => Task.FromResult(TrueFalse(CheckTourCode(tkt.TourCode)));

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
		{
			var ticket = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
			if (ticket == null)
			{
				HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo);
				return False;
			}

			return TrueFalse(CheckTourCode(ticket.TourCode));
		}

		private string[] GetCodes() => TourCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

		/// <summary>
		/// Each configured code becomes a case-insensitive regex with "_" and "%" as wildcard
		/// characters, and the first match wins; a null or blank tour code never matches.
		/// </summary>
		private bool CheckTourCode(string tourCode)
		{
			if (string.IsNullOrWhiteSpace(tourCode)) return false;
			foreach (string code in GetCodes())
			{
				string c = code;
				// The regex is rebuilt for each code on every call, and Singleline lets "." also
				// match newlines.
				Regex regex = new Regex(RegexHelper.WildcardToRegexPattern(c, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
				if (regex.IsMatch(tourCode)) return true;
			}

			return false;
		}
	}
}
