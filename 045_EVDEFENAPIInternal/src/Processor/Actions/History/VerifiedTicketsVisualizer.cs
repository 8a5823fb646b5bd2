/*
 * Turns a VerifiedTickets result into a flat, display-ready snapshot and writes it as indented
 * plain text into a StringBuilder. Create chooses between two snapshots. A short error snapshot is
 * built when any ticket is out of sync or the refund step reported an error. Otherwise a full
 * snapshot also sorts the CAT16 refund rule into a RefundPossibilityEnum with a penalty text.
 * Print writes the error lines and stops, or writes one line per tester check and then the overall
 * verdict; InserMoneyPart adds a money table for refundable verdicts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using EVDEFEN.FareRule;
using EVDEFEN.FareRule.Results;
using BelbeRix;
using EVDEFEN.Travel.Processor.Tax;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Internal.Processor.Actions.History;


public class VerifiedTicketsVisualizer
{
	
	/// <summary>
	/// Reads everything through null-conditional access, so a missing Refundable part gives a
	/// NotProcessed verdict and null details instead of an exception.
	/// </summary>
	public static VerifiedTicketsVisualizer Create(VerifiedTickets result)
	{
		var ticketNumbers = result.Tickets.Select(x => x.TicketNo).ToArray();
		// Keeps only tickets whose SyncError has visible text; ToDictionary throws if two such
		// tickets share a TicketNo.
		var nonSync = result.Tickets
			.Where(x => !string.IsNullOrWhiteSpace(x.SyncError))
			.ToDictionary(nonSync => nonSync.TicketNo, nonSync => nonSync.SyncError);

		// Early exit: the error snapshot leaves the void, ruleset, CAT16 and money fields at their
		// defaults. Print never reads those fields here because it returns once it has written the
		// error lines.
		if (nonSync.Count > 0 || !string.IsNullOrEmpty(result.Refundable?.Error))
		{
			return new VerifiedTicketsVisualizer
			{
				TesterOptions = result.TesterOptions,
				TicketNumbers = ticketNumbers,
				RefundPossibility = result.Refundable?.RefundPossibility ?? RefundPossibilityEnum.NotProcessed,
				SyncErrors = nonSync,
				Error = result.Refundable?.Error,
			};
		}

		// Both stay null when the fare rule or its Refund is missing or is none of the three rule
		// types matched below; Print then reports CAT16 as completed without any result.
		RefundPossibilityEnum? cat16RefundPossibility = null;
		string cat16Penalty = null;

		if (result.Refundable?.Details?.TicketFareRule?.Refund is NoRefund)
		{
			cat16RefundPossibility = RefundPossibilityEnum.NoRefund;
		}
		else if (result.Refundable?.Details?.TicketFareRule?.Refund is FullRefund)
		{
			cat16RefundPossibility = RefundPossibilityEnum.FullRefund;
		}
		else if (result.Refundable?.Details?.TicketFareRule?.Refund is Refund refundRule)
		{
			// Penalty shapes are tested in order; a fixed amount joins all its values with ", "
			// and may add the one-way deduction note.
			if (refundRule.Penalty is PenaltyAmount fixpt)
			{
				cat16RefundPossibility = RefundPossibilityEnum.RefundWithPenalty;
				cat16Penalty = string.Join(", ", fixpt.Values.Select(x => x.ToMoneyString(MoneyStyles.Coma)));
				if (fixpt.OneWayDeduction) cat16Penalty += " and one-way fare deduction";
			}
			else if (refundRule.Penalty is PenaltyPercent penalty)
			{
				cat16RefundPossibility = RefundPossibilityEnum.RefundWithPenalty;
				// One decimal in invariant culture, so a percent of 10 becomes "10.0%" whatever
				// the server locale.
				cat16Penalty = penalty.Percent.ToString("F1", CultureInfo.InvariantCulture) + @"%";
			}
			else if (refundRule.Penalty is PenaltyAmountAndPercent penaltyComplex)
			{
				cat16RefundPossibility = RefundPossibilityEnum.RefundWithPenalty;
				// Combines both forms with the choice rule in brackets, e.g. "<amounts> or 25.0%
				// [<choice text>]".
				cat16Penalty = $"{string.Join(", ", penaltyComplex.Values.Select(x => x.ToMoneyString(MoneyStyles.Coma)))} or {penaltyComplex.Percent.ToString("F1", CultureInfo.InvariantCulture)}% [{penaltyComplex.Choose.ToHumanString()}]";
			}
			else if ((refundRule.ReturnBaseFare == null || refundRule.ReturnBaseFare.IsZero) && (!result.TaxTotal?.IsZero) == true)
				cat16RefundPossibility = RefundPossibilityEnum.TaxRefund;
			else cat16RefundPossibility = RefundPossibilityEnum.UnreliableResult;
		}

		return new VerifiedTicketsVisualizer
		{
			TesterOptions = result.TesterOptions,
			TicketNumbers = ticketNumbers,
			RefundPossibility = result.Refundable?.RefundPossibility ?? RefundPossibilityEnum.NotProcessed,
			VoidPossible = result.Refundable?.Details?.Void?.Eligible,
			RefundRulesetAllow = result.Refundable?.RefundRuleset?.Triggered == true ? !result.Refundable.RefundRuleset.DontRefund : null,
			Cat16RefundPossibility = cat16RefundPossibility,
			Cat16Error = result.Refundable?.Details?.TicketFareRule?.Error,
			Cat16ProcessingError = result.Refundable?.Details?.TicketFareRule?.ProcessingError,
			Cat16Penalty = cat16Penalty,
			TaxRefundRulesetResults = result.Refundable?.Details?.TaxRefundRuleset,
			ReturnTotal = result.Refundable?.ReturnTotal,
			ReturnBaseFare = result.Refundable?.ReturnBaseFare,
			IsEquiv = result.EquivFare == result.Refundable?.ReturnBaseFare,
			ReturnTaxTotal = result.Refundable?.ReturnTaxTotal,
			PenaltyAmount = result.Refundable?.PenaltyAmount,
			ReturnTaxes = result.Refundable?.ReturnTaxes?.Select(x => new TaxInfo(x.TaxCode, x.Amount)).ToArray(),
		};
	}


	/// <summary>
	/// Flags decide which check lines Print writes; for unset flags, some checks write a "not
	/// requested" line and others write nothing.
	/// </summary>
	public TesterOptionsEnum TesterOptions { get; set; }

	public string[] TicketNumbers { get; set; }
	/// <summary>
	/// Set only in the error snapshot, so it is null in a full snapshot; Print guards every use
	/// with ?.
	/// </summary>
	public Dictionary<string, string> SyncErrors { get; set; }
	public string Error { get; set; }
	public bool? VoidPossible { get; set; }
	public bool? RefundRulesetAllow { get; set; }
	public RefundPossibilityEnum? Cat16RefundPossibility { get; set; }
	public string Cat16Error { get; set; }
	public RuleProcessingCaseEnum? Cat16ProcessingError { get; set; }
	public string Cat16Penalty { get; set; }
	public GdsTaxRefundable[] TaxRefundRulesetResults { get; set; }
	/// <summary>
	/// Overall verdict; Print throws ArgumentOutOfRangeException for any value its final switch
	/// does not list.
	/// </summary>
	public RefundPossibilityEnum RefundPossibility { get; set; }
	public MoneyValue ReturnTotal { get; set; }
	public MoneyValue ReturnBaseFare { get; set; }
	public bool IsEquiv { get; set; }
	public MoneyValue ReturnTaxTotal { get; set; }
	public MoneyValue PenaltyAmount { get; set; }
	public TaxInfo[] ReturnTaxes { get; set; }

	public class TaxInfo
	{
		/// <summary>
		/// Lets both JSON libraries fill the get-only properties through the constructor, matching
		/// parameters to properties by name.
		/// </summary>
		[System.Text.Json.Serialization.JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public TaxInfo(string taxCode, MoneyValue amount)
		{
			TaxCode = taxCode;
			Amount = amount;
		}

		public string TaxCode { get; }
		public MoneyValue Amount { get; }
	}


	/// <summary>
	/// Each indent level is four spaces, written by the local function Ir, which captures sb.
	/// </summary>
	public void Print(StringBuilder sb, int indentLevel = 0)
	{
		if (SyncErrors?.Count > 0)
		{
			// Sorted ticket numbers make the output order independent of dictionary order.
			foreach (var ticketNo in SyncErrors.Keys.Order())
			{
				Ir(indentLevel);
				sb.Append("Ticket ").Append(ticketNo).AppendLine(" out of sync with GDS:");
				Ir(indentLevel + 1);
				sb.AppendLine(SyncErrors[ticketNo]);
			}
		}

		if (!string.IsNullOrWhiteSpace(Error))
		{
			// Lists only tickets not already reported as out of sync. With A, B and C, and a sync
			// error on B, A and C are joined by JoinLiterary. The cast gives ?? a common type with
			// the empty array, and a null SyncErrors lists every ticket.
			var nonsynced = TicketNumbers.Except((IEnumerable<string>)SyncErrors?.Keys ?? Array.Empty<string>()).Order().ToArray();
			Ir(indentLevel);
			if (nonsynced.Length == 1) sb.Append("Ticket ").Append(nonsynced[0]).AppendLine(" has not been verified for refund.");
			else sb.Append("Tickets ").Append(nonsynced.JoinLiterary(" and ")).AppendLine(" have not been verified for refund.");
			Ir(indentLevel);
			sb.AppendLine(Error);
		}

		// Nothing after the errors is meaningful in an error snapshot, so output ends here.
		if (SyncErrors?.Count > 0 || !string.IsNullOrWhiteSpace(Error)) return;

		// Unlike the ruleset, CAT16 and tax checks below, this check writes nothing when its flag
		// is unset.
		if (TesterOptions.HasFlag(TesterOptionsEnum.CheckVoidWindow))
		{
			Ir(indentLevel);
			if (VoidPossible.HasValue)
			{
				sb.AppendLine(VoidPossible.Value? "Voiding is possible." : "Voiding is not possible.");
			}
			else
			{
				sb.AppendLine("Checking the possibility of voiding the ticket did not yield results.");
			}
		}

		if (TesterOptions.HasFlag(TesterOptionsEnum.ConsiderFareAsRefundable))
		{
			Ir(indentLevel);
			sb.AppendLine("The fare was forcibly considered refundable.");
		}

		if (TesterOptions.HasFlag(TesterOptionsEnum.ConsiderFareAsNonRefundable))
		{
			Ir(indentLevel);
			sb.AppendLine("The fare was forcibly considered non-refundable.");
		}

		// A null RefundRulesetAllow here means no ruleset triggered, as set in Create.
		if (TesterOptions.HasFlag(TesterOptionsEnum.CheckInvoluntaryRefundRulesets))
		{
			Ir(indentLevel);
			if (RefundRulesetAllow.HasValue)
				sb.AppendLine(RefundRulesetAllow.Value ? "Invol refund rulesets allow to make a full refund." : "Invol refund rulesets prohibit fare refunds.");
			else
			{
				sb.AppendLine("None of the Invol refund rules triggered.");
			}
		}
		else
		{
			Ir(indentLevel);
			sb.AppendLine("A check against Invol refund rulesets was not requested or performed.");
		}

		if (TesterOptions.HasFlag(TesterOptionsEnum.CheckTicketRule))
		{
			// Precedence: processing error, then error text, then a missing classification, then
			// the classified outcome.
			if (Cat16ProcessingError != null)
			{
				Ir(indentLevel);
				sb.AppendLine("Fare rules (CAT16) processing completed with error:");
				Ir(indentLevel + 1);
				sb.AppendLine(Cat16ProcessingError.Value.ToHumanString());
			}
			else if (!string.IsNullOrEmpty(Cat16Error))
			{
				Ir(indentLevel);
				sb.AppendLine("Fare rules (CAT16) processing completed with error:");
				Ir(indentLevel + 1);
				sb.AppendLine(Cat16Error);
			}
			else if (Cat16RefundPossibility == null)
			{
				Ir(indentLevel);
				sb.AppendLine("Fare rules processing (CAT16) completed without any result.");
			}
			else
			{
				Ir(indentLevel);
				// UnreliableResult and any unlisted value fall to default and write only an empty
				// line.
				switch (Cat16RefundPossibility)
				{
					case RefundPossibilityEnum.NotProcessed:
						sb.AppendLine("Fare rules processing (CAT16) completed without processing of tickets.");
						break;
					case RefundPossibilityEnum.FullRefund:
						sb.AppendLine("Fare rules (CAT16) allow full refund.");
						break;
					case RefundPossibilityEnum.RefundWithPenalty:
						sb.Append("Fare rules (CAT16) processing has determined the fare to be refundable with penalty ").Append(Cat16Penalty).AppendLine(".");
						break;
					case RefundPossibilityEnum.TaxRefund:
						sb.AppendLine("Fare rules (CAT16) processing has determined the fare to be non-refundable, but taxes may be refundable.");
						break;
					case RefundPossibilityEnum.NoRefund:
						sb.AppendLine("Fare rules (CAT16) processing has determined the fare and taxes to be non-refundable.");
						break;
					default:
						sb.AppendLine();
						break;
				}
			}
		}
		else
		{
			Ir(indentLevel);
			sb.AppendLine("Fare rules (CAT16) processing was not requested.");
		}

		if (TesterOptions.HasFlag(TesterOptionsEnum.CheckTaxRefundRulesets))
		{
			// Null means the tax ruleset produced no result array at all.
			if (TaxRefundRulesetResults == null)
			{
				Ir(indentLevel);
				sb.AppendLine("Tax refund rulesets processing completed without any result.");
			}
			else
			{
				// This warning can be followed by one of the summary lines below. All is true on
				// an empty array, so zero results print "fully refundable". A mix with no Yes and
				// no YesIfFareRefundable, such as No plus null, prints no summary.
				if (TaxRefundRulesetResults.Any(x => x.IsRefundable == null))
				{
					Ir(indentLevel);
					sb.AppendLine("Tax refund rulesets processing completed without result for some taxes.");
				}

				if (TaxRefundRulesetResults.All(x => x.IsRefundable == TaxRefundableEnum.Yes))
				{
					Ir(indentLevel);
					sb.AppendLine("Tax refund rulesets processing has determined that taxes are fully refundable.");
				}
				else if (TaxRefundRulesetResults.All(x => x.IsRefundable == TaxRefundableEnum.No))
				{
					Ir(indentLevel);
					sb.AppendLine("Tax refund rulesets processing has determined that taxes are non-refundable.");
				}
				else if (TaxRefundRulesetResults.All(x => x.IsRefundable == TaxRefundableEnum.YesIfFareRefundable))
				{
					Ir(indentLevel);
					sb.AppendLine("Tax refund rulesets processing has determined that all taxes are non-refundable if the fare is non-refundable.");
				}
				else if (TaxRefundRulesetResults.Any(x => x.IsRefundable == TaxRefundableEnum.Yes))
				{
					Ir(indentLevel);
					sb.AppendLine("Tax refund rulesets processing has determined that some taxes are refundable.");
				}
				else if (TaxRefundRulesetResults.Any(x => x.IsRefundable == TaxRefundableEnum.YesIfFareRefundable))
				{
					Ir(indentLevel);
					sb.AppendLine("Tax refund rulesets processing has determined that some taxes are refundable if the fare is refundable.");
				}
			}
		}
		else
		{
			Ir(indentLevel);
			sb.AppendLine("Tax refund rulesets processing was not requested.");
		}

		// Blank line separates the per-check lines from the final verdict.
		sb.AppendLine();

		// NotProcessed prints no verdict. FullRefund, RefundWithPenalty and TaxRefund add the
		// money table one level deeper.
		switch (RefundPossibility)
		{
			case RefundPossibilityEnum.NotProcessed:
				break;
			case RefundPossibilityEnum.Voidable:
				Ir(indentLevel);
				sb.AppendLine("Ticket is voidable.");
				break;
			case RefundPossibilityEnum.FullRefund:
				Ir(indentLevel);
				sb.AppendLine("Ticket is fully refundable.");
				InserMoneyPart(sb, indentLevel + 1);
				break;
			case RefundPossibilityEnum.RefundWithPenalty:
				Ir(indentLevel);
				sb.AppendLine("Ticket is partially refundable.");
				InserMoneyPart(sb, indentLevel + 1);
				break;
			case RefundPossibilityEnum.TaxRefund:
				Ir(indentLevel);
				sb.AppendLine("Ticket is partially refundable.");
				InserMoneyPart(sb, indentLevel + 1);
				break;
			case RefundPossibilityEnum.NoRefund:
				Ir(indentLevel);
				sb.AppendLine("Ticket is non-refundable.");
				break;
			case RefundPossibilityEnum.UnreliableResult:
				Ir(indentLevel);
				sb.AppendLine("Impossible to make a decision.");
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		// Level 0 writes nothing; level n writes n*4 spaces, matching the offset passed to the
		// table in InserMoneyPart.
		void Ir(int indent)
		{
			if (indent == 0) return;
			sb.Append(' ', indent * 4);
		}
	}

	/// <summary>
	/// Every row has a label, amount and extra cell, with amounts right-aligned in column 1. A
	/// missing amount prints as zero in ReturnTotal's currency; Tax Total uses its own currency,
	/// which is null when ReturnTaxTotal is null.
	/// </summary>
	private void InserMoneyPart(StringBuilder stringBuilder, int indentLevel)
	{
		var tableVisualizer = new TextTable(null, 4, 2, new string[3])
		{
			ColumnTextAligns = { [1] = TextAlignEnum.Right },
		};
		// The currency goes into the label only when known, e.g. "Grand total, EUR", so the amount
		// column stays numeric.
		tableVisualizer.Add(new[] { string.IsNullOrWhiteSpace(ReturnTotal?.Currency) ? "Grand total" : "Grand total, " + ReturnTotal?.Currency, ReturnTotal?.ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) ?? MoneyValue.Zero(ReturnTotal?.Currency).ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) });
		tableVisualizer.Add(new[] { "Penalty", PenaltyAmount?.ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) ?? MoneyValue.Zero(ReturnTotal?.Currency).ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) });
		tableVisualizer.Add(new[] { IsEquiv ? "Fare (equiv)" : "Fare", ReturnBaseFare?.ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) ?? MoneyValue.Zero(ReturnTotal?.Currency).ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) });
		tableVisualizer.Add(new[] { "Tax Total", ReturnTaxTotal?.ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) ?? MoneyValue.Zero(ReturnTaxTotal?.Currency).ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma) });

		if (ReturnTaxes?.Length > 0)
		{
			// A header row, then one row per tax with the amount in column 1 and the tax code in
			// column 2.
			tableVisualizer.Add(new[] { "Taxes", null, null });
			foreach (var tax in ReturnTaxes)
			{
				tableVisualizer.Add(new[] { null, tax.Amount.ToMoneyString(MoneyStyles.NoCents | MoneyStyles.Coma), tax.TaxCode });
			}
		}

		// Multiplies by four so the table lines up with text indented by Ir at the same level.
		tableVisualizer.Print(stringBuilder, false, false, false, indentLevel * 4, true);
	}
}
