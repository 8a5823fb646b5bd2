/*
 * Stores the checked ticket groups as an info history event and turns them back into a plain-text
 * report. ShowDetails handles each group in one of two ways. An unprocessed group lists its sync
 * errors and its remaining tickets. A processed group lists its tickets and then a line for each
 * check: void, involuntary refund rules, fare rule and tax rules. Each check is shown only if the
 * group's tester options ask for it. A "Result:" line closes the group, and refundable outcomes
 * add a money table built by AppendReturnTotals. AppendTickets gives both kinds of group the same
 * ticket header.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Tax;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryItemVerifyTicketsResultEx : HistoryItemBase
{
	/// <summary>
	/// Event kind number, passed to the base constructor and to FastRecord so that stored events
	/// and this renderer match.
	/// </summary>
	private const int Id = 14005;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	/// <summary>
	/// Payload stored with the event; ShowDetails reads it back through GetData.
	/// </summary>
	public class Data
	{
		public VerifiedTickets[] Tickets { get; set; }
	}

	public HistoryItemVerifyTicketsResultEx()
		: base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Stores the array as given; nothing is filtered or summarized at record time.
	/// </summary>
	public static void Record(DataContext context, GdsSession gdsSession, VerifiedTickets[] verifiedTickets)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Tickets = verifiedTickets
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Results of checking tickets for possible actions.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// A missing payload and a null or empty ticket array all produce the same "No results."
		// text.
		if (data?.Tickets == null || data.Tickets.Length == 0)
		{
			return "No results.";
		}
		// Distinct option sets across groups. One set means the forced-fare notes are printed once
		// at the top; more than one means they are printed per group in the processed branch.
		global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum[] optionSets = (from x in data.Tickets
			select x.TesterOptions).Distinct().ToArray();
		bool hasMixedOptions = optionSets.Length > 1;
		StringBuilder stringBuilder = new StringBuilder();
		// Top notes appear only when every group shares one set that includes ExternalConditions.
		// For example, all groups holding ExternalConditions|ConsiderFareAsRefundable give one
		// "forcibly considered refundable" line. A single set without ExternalConditions prints no
		// forced-fare note anywhere, because hasMixedOptions is false.
		if (optionSets.Length == 1 && (optionSets[0] & global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.ExternalConditions) != 0)
		{
			if (optionSets[0].HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.ConsiderFareAsRefundable))
			{
				stringBuilder.AppendLine("The fare was forcibly considered refundable.");
			}
			if (optionSets[0].HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.ConsiderFareAsNonRefundable))
			{
				stringBuilder.AppendLine("The fare was forcibly considered non-refundable.");
			}
		}
		for (int i = 0; i < data.Tickets.Length; i++)
		{
			// Blank line between groups, never before the first.
			if (i > 0)
			{
				stringBuilder.AppendLine();
			}
			VerifiedTickets verifiedTickets = data.Tickets[i];
			// A group counts as unprocessed if Processed is false or its refund possibility is
			// NotProcessed. A processed group with a null Refundable falls to the else branch and
			// ends with "result is unknown".
			if (!verifiedTickets.Processed || verifiedTickets.Refundable?.RefundPossibility == global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum.NotProcessed)
			{
				stringBuilder.AppendLine((verifiedTickets.Tickets.Length == 1) ? "The ticket has not been processed." : "Tickets have not been processed.");
				// Tickets with a sync error are reported one per line. Only the tickets without
				// one get the ticket header and the group error.
				TicketProcessResult[] outOfSyncTickets = (from x in verifiedTickets.Tickets
					where !string.IsNullOrEmpty(x.SyncError)
					select x).ToArray();
				TicketProcessResult[] syncedTickets;
				if (outOfSyncTickets.Length != 0)
				{
					foreach (TicketProcessResult ticketProcessResult in outOfSyncTickets)
					{
						stringBuilder.Append("Ticket ").Append(ticketProcessResult.TicketNo)
							.Append(" is out of sync with GDS: ")
							.AppendLine(ticketProcessResult.SyncError);
					}
				}
				syncedTickets = (from x in verifiedTickets.Tickets
					where string.IsNullOrEmpty(x.SyncError)
					select x).ToArray();
				if (syncedTickets.Length != 0)
				{
					AppendTickets(syncedTickets, stringBuilder);
					// The group error is shown only when at least one ticket synced. If every
					// ticket failed sync, only the sync errors appear.
					if (!string.IsNullOrEmpty(verifiedTickets.Refundable?.Error))
					{
						stringBuilder.AppendLine(verifiedTickets.Refundable.Error);
					}
				}
			}
			else
			{
				AppendTickets(verifiedTickets.Tickets, stringBuilder);
				// Per-group forced-fare notes appear only when groups differ in options, so they
				// never repeat the top notes.
				if (hasMixedOptions)
				{
					if (verifiedTickets.TesterOptions.HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.ConsiderFareAsRefundable))
					{
						stringBuilder.AppendLine("The fare was forcibly set as refundable.");
					}
					if (verifiedTickets.TesterOptions.HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.ConsiderFareAsNonRefundable))
					{
						stringBuilder.AppendLine("The fare was forcibly set as non-refundable.");
					}
				}
				if (verifiedTickets.Refundable?.Details != null)
				{
					// Each check below is shown when the options are None, which means all checks,
					// or when they include that check's flag, and only when its detail object is
					// present.
					if ((verifiedTickets.TesterOptions == global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.None || verifiedTickets.TesterOptions.HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.CheckVoidWindow)) && verifiedTickets.Refundable.Details.Void != null)
					{
						stringBuilder.AppendLine(verifiedTickets.Refundable.Details.Void.Eligible ? "\tVoiding is possible." : "\tVoiding is not possible.");
					}
					if ((verifiedTickets.TesterOptions == global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.None || verifiedTickets.TesterOptions.HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.CheckInvoluntaryRefundRulesets)) && verifiedTickets.Refundable.Details.TicketRefundRuleset != null)
					{
						if (!verifiedTickets.Refundable.Details.TicketRefundRuleset.Triggered)
						{
							stringBuilder.AppendLine("\tNone of the invol refund rules triggered.");
						}
						else
						{
							stringBuilder.AppendLine(verifiedTickets.Refundable.Details.TicketRefundRuleset.DontRefund ? "\tFull refund is not possible." : "\tFull refund is possible.");
						}
					}
					// Set to true only when the fare rule says NoRefund. The tax block uses it to
					// explain DependsOnFare taxes.
					bool? value = null;
					if ((verifiedTickets.TesterOptions == global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.None || verifiedTickets.TesterOptions.HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.CheckTicketRule)) && verifiedTickets.Refundable.Details.TicketFareRule != null)
					{
						if (!string.IsNullOrEmpty(verifiedTickets.Refundable.Details.TicketFareRule.Error))
						{
							stringBuilder.AppendLine("\tFare rules (CAT16) is not processed.");
						}
						else
						{
							// The three type tests are independent. Each match appends its own
							// line, and a fare rule with an error skips them all.
							if (verifiedTickets.Refundable.Details.TicketFareRule.Refund is global::EVDEFEN.FareRule.Results.FullRefund)
							{
								stringBuilder.AppendLine("\tFare rules (CAT16) allow full refund.");
							}
							if (verifiedTickets.Refundable.Details.TicketFareRule.Refund is global::EVDEFEN.FareRule.Results.NoRefund)
							{
								stringBuilder.AppendLine("\tFare is non-refundable.");
								value = true;
							}
							if (verifiedTickets.Refundable.Details.TicketFareRule.Refund is global::EVDEFEN.FareRule.Results.Refund)
							{
								stringBuilder.Append("\tFare is refundable");
								// The penalty is added only when it is present and non-zero. A
								// zero penalty reads as a plain "Fare is refundable."
								if (verifiedTickets.Refundable.PenaltyAmount != null && !verifiedTickets.Refundable.PenaltyAmount.IsZero)
								{
									stringBuilder.Append(" with penalty ").Append(verifiedTickets.Refundable.PenaltyAmount
										.ToMoneyString());
								}
								stringBuilder.AppendLine(".");
							}
						}
					}
					if ((verifiedTickets.TesterOptions == global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.None || verifiedTickets.TesterOptions.HasFlag(global::EVDEFEN.API.Internal.Refunds.v3.TesterOptionsEnum.CheckTaxRefundRulesets)) && verifiedTickets.Refundable.Details.TaxRefundRuleset?.Length > 0)
					{
						// Order matters here. All NonRefundable gives non-refundable. All
						// DependsOnFare with a NoRefund fare gives non-refundable too. All
						// FullRefundable gives fully refundable. Any other mix, for example
						// [NonRefundable, FullRefundable] or DependsOnFare with a refundable fare,
						// gives partially refundable.
						if (verifiedTickets.Refundable.Details.TaxRefundRuleset.All((GdsTaxRefundable x) => x.IsRefundable == TaxRefundableEnum.NonRefundable))
						{
							stringBuilder.AppendLine("\tTaxes are non-refundable.");
						}
						else if (verifiedTickets.Refundable.Details.TaxRefundRuleset.All((GdsTaxRefundable x) => x.IsRefundable == TaxRefundableEnum.DependsOnFare) && value.GetValueOrDefault())
						{
							stringBuilder.AppendLine("\tTaxes are non-refundable as fare is non-refundable.");
						}
						else if (verifiedTickets.Refundable.Details.TaxRefundRuleset.All((GdsTaxRefundable x) => x.IsRefundable == TaxRefundableEnum.FullRefundable))
						{
							stringBuilder.AppendLine("\tTaxes are fully refundable.");
						}
						else
						{
							stringBuilder.AppendLine("\tTaxes are partially refundable.");
						}
					}
				}
				// Each known case finishes this line and uses continue to move to the next group,
				// so the unknown-result text below is skipped.
				stringBuilder.Append("Result:");
				global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum? refundPossibility = verifiedTickets.Refundable?.RefundPossibility;
				if (refundPossibility.HasValue)
				{
					switch (refundPossibility.GetValueOrDefault())
					{
					case global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum.Voidable:
						stringBuilder.AppendLine(" Ticket may be voided.");
						continue;
					case global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum.FullRefund:
						stringBuilder.AppendLine(" Ticket is fully refundable.");
						// Only FullRefund, RefundWithPenalty and TaxRefund add the totals table.
						AppendReturnTotals(stringBuilder, verifiedTickets);
						continue;
					case global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum.RefundWithPenalty:
						stringBuilder.AppendLine(" Ticket is partially refundable.");
						AppendReturnTotals(stringBuilder, verifiedTickets);
						continue;
					case global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum.TaxRefund:
						stringBuilder.AppendLine(" Ticket is partially refundable.");
						AppendReturnTotals(stringBuilder, verifiedTickets);
						continue;
					case global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum.NoRefund:
						stringBuilder.AppendLine(" Ticket is non-refundable.");
						continue;
					case global::EVDEFEN.API.Internal.Refunds.RefundPossibilityEnum.UnreliableResult:
						stringBuilder.AppendLine(" Impossible to make a decision.");
						if (!string.IsNullOrEmpty(verifiedTickets.Refundable?.Error))
						{
							stringBuilder.AppendLine(verifiedTickets.Refundable.Error);
						}
						continue;
					}
				}
				// Reached when Refundable or its possibility is null, or when the value matches no
				// case in the switch.
				stringBuilder.AppendLine(" The result of the processing is unknown.");
				if (!string.IsNullOrEmpty(verifiedTickets.Refundable?.Error))
				{
					stringBuilder.AppendLine(verifiedTickets.Refundable.Error);
				}
			}
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Header layout depends on the count. Zero writes nothing. One gives "Ticket A:". Two or three
	/// give "Tickets A, B, C:" on one line. Four or more give "Tickets:" followed by one
	/// tab-indented number per line.
	/// </summary>
	private static void AppendTickets(TicketProcessResult[] tickets, StringBuilder sb)
	{
		if (tickets.Length == 0)
		{
			return;
		}
		if (tickets.Length == 1)
		{
			sb.Append("Ticket ").Append(tickets[0].TicketNo).AppendLine(":");
			return;
		}
		if (tickets.Length < 4)
		{
			sb.Append("Tickets ");
			for (int i = 0; i < tickets.Length; i++)
			{
				TicketProcessResult ticketProcessResult = tickets[i];
				sb.Append(ticketProcessResult.TicketNo);
				if (i < tickets.Length - 1)
				{
					sb.Append(", ");
				}
			}
			sb.AppendLine(":");
			return;
		}
		sb.AppendLine("Tickets:");
		foreach (TicketProcessResult ticket in tickets)
		{
			sb.Append('\t').AppendLine(ticket.TicketNo);
		}
	}

	/// <summary>
	/// Writes a money table for a group. Refundable must be non-null, because its members are read
	/// without a null check. Any missing amount is shown as a zero money value.
	/// </summary>
	internal static void AppendReturnTotals(StringBuilder stringBuilder, VerifiedTickets verified)
	{
		CheckRefundResult refundable = verified.Refundable;
		TextTable textTable = new TextTable(null, 4, 2, new string[3]);
		// Right-aligns column 1, which holds the amounts.
		textTable.ColumnTextAligns[1] = TextAlignEnum.Right;
		textTable.Add(new string[2]
		{
			string.IsNullOrWhiteSpace(refundable.ReturnTotal?.Currency) ? "Grand total" : ("Grand total, " + refundable.ReturnTotal?.Currency),
			refundable.ReturnTotal?.ToMoneyString() ?? BrivoLio.MoneyValue.Zero(refundable.ReturnTotal?.Currency).ToMoneyString()
		});
		textTable.Add(new string[2]
		{
			"Penalty",
			refundable.PenaltyAmount?.ToMoneyString() ?? BrivoLio.MoneyValue.Zero(refundable.ReturnTotal?.Currency).ToMoneyString()
		});
		textTable.Add(new string[2]
		{
			(refundable.ReturnBaseFare == verified.EquivFare) ? "Fare (equiv)" : "Fare",
			refundable.ReturnBaseFare?.ToMoneyString() ?? BrivoLio.MoneyValue.Zero(refundable.ReturnTotal?.Currency).ToMoneyString()
		});
		textTable.Add(new string[2]
		{
			"Tax Total",
			refundable.ReturnTaxTotal?.ToMoneyString() ?? BrivoLio.MoneyValue.Zero(refundable.ReturnTaxTotal?.Currency).ToMoneyString()
		});
		if (refundable.ReturnTaxes?.Length > 0)
		{
			// A "Taxes" header row, then one row per tax with its amount in column 1 and its code
			// in column 2.
			textTable.Add(new string[3] { "Taxes", null, null });
			EVDEFEN.Travel.DataFabric.GdsTax[] returnTaxes = refundable.ReturnTaxes;
			foreach (EVDEFEN.Travel.DataFabric.GdsTax gdsTax in returnTaxes)
			{
				textTable.Add(new string[3]
				{
					null,
					gdsTax.Amount.ToMoneyString(),
					gdsTax.TaxCode
				});
			}
		}
		textTable.Print(stringBuilder);
	}
}
