/*
 * Checks whether a ticket carries any of the configured tax codes, comparing them with the
 * ticket's Taxes while ignoring case. Codes is a single text that GetCodes splits into codes, and
 * that split feeds the display name, the configuration check, the in-memory test and an SQL
 * prefilter. The tiny-ticket path loads the full ticket and delegates to the full-ticket path, and
 * each outcome is recorded as a history item.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions {
	[ConditionGroup(Group = "Ticket", Order = 8)]
	public class TaxesCondition : TicketCondition, IUnusedTicketCondition {
		public override string DisplayName {
			get {
				var taxCodes = GetCodes();
				return taxCodes.Length switch {
					1 => $"Ticket contains tax {taxCodes[0]}",
					> 1 => $"Ticket contains one of the following taxes: {string.Join(", ", taxCodes)}",
					_ => "Containing taxes"
				};
			}
		}

		public override string Description => "Allows to check if the total ticket price includes a tax with the specified code.";

		public override bool HasProperties => true;

		[Similar]
		public string Codes { get; set; }

		/// <summary>
		/// Splits on OneLineSplitters and drops empty entries, but whitespace-only entries survive;
		/// a null Codes gives an empty array.
		/// </summary>
		private string[] GetCodes() => Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

		/// <summary>
		/// Adds a configuration error when no code is given, then still runs the base checks.
		/// </summary>
		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct) {
			if (GetCodes().Length == 0)
				Error.AddError("At least one TAX code must be specified to check.");

			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct) {
			GdsTicket tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			if (tkt is null) {
				await HistoryItemTaxesConditionNoTicket.RecordAsync(context, this, ticketTiny.DisplayTicketNo, ct).ConfigureAwait(false);
				return False;
			}

			return await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct) {
			// A ticket without taxes fails at once, before the codes are consulted.
			if (tkt.Taxes == null || tkt.Taxes.Count == 0) {
				await HistoryItemTaxesConditionNoTicketTaxes.RecordAsync(context, this, tkt.DisplayTicketNo, ct).ConfigureAwait(false);
				return False;
			}
			var codes = GetCodes();

			// Takes the first configured code, in configured order, that equals any ticket tax
			// code ignoring case; the code or null is recorded with the result.
			var foundTaxCode = codes.FirstOrDefault(x => tkt.Taxes.Any(y => string.Equals(x, y.TaxCode, StringComparison.OrdinalIgnoreCase)));
			await HistoryItemTaxesConditionResult.RecordAsync(context, this, tkt, foundTaxCode, ct).ConfigureAwait(false);
			
			return TrueFalse(foundTaxCode != null);
		}

		/// <summary>
		/// Builds a database prefilter ORing a LIKE on T1.TaxesString for each code, e.g. "ab"
		/// gives T1.TaxesString like '%AB%'. Longer or shorter codes still count in memory, so when
		/// one is configured no filter is applied.
		/// </summary>
		public SqlQueryParameters GetSqlQueryParameters(DataContext context) {
			var codes = GetCodes();
			if (codes.Length == 0) return SqlQueryParameters.Empty;

			StringBuilder queryText = new();
			queryText.Append("(");
			bool first = true;

			foreach (var code in codes) {
				// Whitespace-only entries left by GetCodes are skipped rather than disabling the
				// filter.
				if (string.IsNullOrWhiteSpace(code)) continue;
				if (code.Length != 2) return SqlQueryParameters.Empty;

				if (first) first = false;
				else queryText.Append(" or ");
				// Upper-cases the code and doubles single quotes so the value stays inside the SQL
				// string literal.
				queryText.Append($"T1.TaxesString like '%{code.ToUpperInvariant().Replace("'", "''")}%'");
			}

			// Still true here means every entry was blank, so no filter is produced.
			if (first) return SqlQueryParameters.Empty;
			queryText.Append(")");
			return new SqlQueryParameters(nameof(GdsTicket), "T1", queryText.ToString(), false);
		}
	}
}
