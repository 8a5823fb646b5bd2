/*
 * Matches a ticket's endorsement text against a list of wildcard patterns, both in memory and as a
 * SQL filter. EndorsementTexts holds the patterns in one string, which GetTexts splits. In memory,
 * each pattern becomes a case-insensitive regex. GetSqlQueryParameters, required by
 * IUnusedTicketCondition, builds an ilike clause over GdsTicket for the same patterns. Both
 * OnIsAcceptAsync overloads apply CheckEndorsement, the tiny-ticket one after loading the full
 * ticket.
 */
using System;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class EndorsementTicketCondition : TicketCondition, EVDEFEN.Travel.DataFabric.IUnusedTicketCondition
	{
		public override string DisplayName
		{
			get
			{
				// One pattern is shown quoted and several are quoted and comma-joined. Example:
				// NONREF and VALID% give "Endorsement is one of 'NONREF', 'VALID%'".
				string[] texts = this.GetTexts();
				if (texts.Length == 1)
					return "Endorsement is '" + texts[0] + "'";
				else
					if (texts.Length > 1)
						return "Endorsement is one of " + string.Join(", ", texts.Select(x => "'" + x + "'"));
					else
						return "Endorsement";
			}
		}

		public override string Description => "Allows to check if the ticket endorsement contains text with the specified value.";

		public override bool HasProperties => true;

		[BelbeRix.Similar.Similar]
		public string EndorsementTexts { get; set; }

		protected override System.Threading.Tasks.Task OnCheckAsync(BrivoLio.DataContext context, EVDEFEN.Processor.WF.CheckData checkData, System.Threading.CancellationToken ct)
		{
			if (this.GetTexts().Length == 0)
				this.Error.AddError("At least one Endorsement must be specified to check.");

			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicket tkt, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			return System.Threading.Tasks.Task.FromResult(this.TrueFalse(this.CheckEndorsement(tkt.Endorsment)));
		}

		protected override async System.Threading.Tasks.Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(BrivoLio.GdsEnum gds, EVDEFEN.Travel.DataFabric.GdsTicketTiny ticketTiny, BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (ticket is null)
			{
				History.HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo, BrivoLio.SyncStateEnum.NoData, null);
				return this.False;
			}

			return this.TrueFalse(this.CheckEndorsement(ticket.Endorsment));
		}

		private string[] GetTexts()
		{
			return this.EndorsementTexts?.Split(BelbeRix.StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
		}

		private bool CheckEndorsement(string? endorsement)
		{
			// A null, empty or blank endorsement never matches, whatever the patterns.
			if (string.IsNullOrWhiteSpace(endorsement))
				return false;

			foreach (string text in this.GetTexts())
			{
				// A new regex is built for each pattern on every call, with "_" and "%" passed to
				// RegexHelper.WildcardToRegexPattern. The endorsement is trimmed before matching,
				// and the first matching pattern accepts.
				var regex = new System.Text.RegularExpressions.Regex(BelbeRix.RegexHelper.WildcardToRegexPattern(text, "_", "%"), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
				if (regex.IsMatch(endorsement.Trim()))
					return true;
			}

			return false;
		}

		public EVDEFEN.Travel.DataFabric.SqlQueryParameters GetSqlQueryParameters(BrivoLio.DataContext context)
		{
			var textsToCheck = this.GetTexts();
			if (textsToCheck.Length == 0)
				return EVDEFEN.Travel.DataFabric.SqlQueryParameters.Empty;

			// The clause is wrapped in parentheses so its "or" terms stay grouped when combined
			// with other filters.
			var builder = new System.Text.StringBuilder();
			builder.Append("(");
			bool firstCondition = true;
			foreach (string text in textsToCheck)
			{
				// Blank texts are left out of the SQL filter. If none remain, no filter is applied.
				if (string.IsNullOrWhiteSpace(text))
					continue;

				if (firstCondition)
					firstCondition = false;
				else
					builder.Append(" or ");

				// Single quotes are doubled so the text stays inside the SQL literal. Example:
				// texts NONREF and O'K give (T1.Endorsment ilike 'NONREF' or T1.Endorsment ilike
				// 'O''K').
				builder.Append("T1.Endorsment ilike '").Append(text.Replace("'", "''")).Append("'");
			}
			builder.Append(")");

			if (firstCondition)
				return EVDEFEN.Travel.DataFabric.SqlQueryParameters.Empty;

			// The clause targets table GdsTicket under alias T1, which matches the T1 prefix
			// written into each term.
			return new EVDEFEN.Travel.DataFabric.SqlQueryParameters("GdsTicket", "T1", builder.ToString(), ownerConditionOptional: false);
		}
	}
}
