/*
 * Turns refund-verification results for groups of tickets into a plain-text report. Create splits
 * the input VerifiedTickets into a NotProcessed array and a Processed array of TktGroup. Print
 * then writes every not-processed group before any processed group into a caller's StringBuilder,
 * and InserMoneyPart adds an amount table for refundable outcomes. Not-processed tickets are
 * claimed in order: first by shared sync error, then by refund error with raw results, and any
 * left over go into one catch-all group. TktGroup and TaxInfo carry constructor attributes for
 * both Newtonsoft.Json and System.Text.Json, so a summary can be serialized and read back.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using EVDEFEN.API.Internal.Refunds;
using BrivoLio;
using EVDEFEN.FareRule;
using BelbeRix;
using System.Text.Json;

namespace EVDEFEN.API.Internal.Processor.Actions.History
{
    /// <summary>
    /// Both arrays are required, so an instance comes from Create or from an initializer that sets
    /// both.
    /// </summary>
    public class VerifiedTicketsSummaryVisualizer
    {
        public static VerifiedTicketsSummaryVisualizer Create(IEnumerable<VerifiedTickets> verifiedTickets)
        {
            var notProcessed = new List<TktGroup>();

            // Materializes the sequence once, reusing it when it is already an array, because it
            // is filtered and enumerated several times below.
            VerifiedTickets[] input = verifiedTickets as VerifiedTickets[] ?? verifiedTickets.ToArray();

            // An item counts as not processed when its Processed flag is false or its refund
            // possibility is NotProcessed. An item with Processed true and a null Refundable falls
            // through to the processed side.
            var notProcessedItems = input.Where(x => !x.Processed || x.Refundable?.RefundPossibility == RefundPossibilityEnum.NotProcessed).ToArray();
            if (notProcessedItems.Any())
            {
                // Holds the ticket numbers not yet placed in a group; each stage below removes
                // what it claims. List.Remove drops only the first match, so a number that appears
                // twice needs two claims to disappear.
                var ticketNumbers = new List<string>();
                ticketNumbers.AddRange(notProcessedItems.SelectMany(x => x.Tickets.Select(t => t.TicketNo)));

                // Collects distinct non-empty sync errors; each one becomes its own group.
                var syncErrors = notProcessedItems.SelectMany(x => x.Tickets.Select(t => t.SyncError)).Where(x => !string.IsNullOrEmpty(x)).Distinct().ToArray();
                foreach (var syncError in syncErrors)
                {
                    // Gathers tickets from all not-processed items whose sync error matches
                    // exactly (ordinal). For example, A and B with error X and C with error Y give
                    // the groups [A, B] and [C].
                    TktGroup item = new TktGroup(ticketNumbers: notProcessedItems.SelectMany(x => x.Tickets).Where(t => string.Equals(t.SyncError, syncError, StringComparison.Ordinal)).Select(t => t.TicketNo).ToArray(), refundPossibility: RefundPossibilityEnum.NotProcessed, error: null, syncError: syncError, refundProblems: null);
                    notProcessed.Add(item);

                    // Removing claimed numbers keeps them out of the later error-based and
                    // catch-all groups.
                    foreach (var tktNum in item.TicketNumbers)
                        ticketNumbers.Remove(tktNum);
                }

                if (ticketNumbers.Count > 0)
                {
                    // Only items that have an error text and at least one raw refund result
                    // qualify, and each item forms its own group. Tickets already claimed by a
                    // sync-error group are filtered out of these groups.
                    foreach (var item in notProcessedItems.Where(x => !string.IsNullOrEmpty(x.Refundable?.Error) && x.Refundable?.Details?.TicketFareRule?.Statistic?.RefundRawResults?.Length > 0))
                    {
                        // The refund possibility falls back to NotProcessed when Refundable is
                        // null.
                        TktGroup tktGroup = new TktGroup(ticketNumbers: item.Tickets.Select(t => t.TicketNo).Where(t => ticketNumbers.Contains(t)).ToArray(), refundPossibility: item.Refundable?.RefundPossibility ?? RefundPossibilityEnum.NotProcessed, error: item.Refundable?.Error, syncError: null, refundProblems: item.Refundable?.Details?.TicketFareRule?.Statistic?.RefundRawResults);
                        notProcessed.Add(tktGroup);

                        foreach (var tktNum in tktGroup.TicketNumbers)
                            ticketNumbers.Remove(tktNum);
                    }
                }

                // Every ticket still unclaimed lands in one group with the generic "Not
                // processed." message.
                if (ticketNumbers.Count > 0)
                {
                    var item = new TktGroup(ticketNumbers.ToArray(), RefundPossibilityEnum.NotProcessed, "Not processed.", null, null);
                    notProcessed.Add(item);
                }
            }

            var processed = new List<TktGroup>();
            // Except yields the set difference of the two sequences, so duplicate items in the
            // input also appear only once here.
            var processedItems = input.Except(notProcessedItems);
            foreach (var item in processedItems)
            {
                // Each processed item becomes its own group; processed tickets are not merged
                // across items.
                var add = new TktGroup(item);
                processed.Add(add);
            }

            var visualizer = new VerifiedTicketsSummaryVisualizer() { NotProcessed = notProcessed.ToArray(), Processed = processed.ToArray() };
            return visualizer;
        }

        public required TktGroup[] NotProcessed { get; set; }

        public required TktGroup[] Processed { get; set; }

        /// <summary>
        /// Indentation is indentLevel × 4 spaces; for example, level 2 gives 8. It is applied to
        /// heading lines and the money table, but not to sync-error text, the "Collected refund
        /// cases" lines, or error text in the processed section.
        /// </summary>
        public void Print(StringBuilder sb, int indentLevel = 0)
        {
            void AppendIndents()
            {
                if (indentLevel == 0)
                    return;
                sb.Append(' ', indentLevel * 4);
            }

            foreach (var notProcessed in NotProcessed)
            {
                AppendIndents();

                // One ticket gives the singular wording; any other count joins the numbers with
                // JoinLiterary and uses the plural.
                if (notProcessed.TicketNumbers.Length == 1)
                    sb.Append("Ticket ").Append(notProcessed.TicketNumbers[0]).AppendLine(" has not been verified for refund.");
                else
                    sb.Append("Tickets ").Append(notProcessed.TicketNumbers.JoinLiterary(" and ")).AppendLine(" have not been verified for refund.");

                if (!string.IsNullOrEmpty(notProcessed.SyncError))
                {
                    AppendIndents();
                    sb.Append(notProcessed.TicketNumbers.Length == 1 ? "Ticket is" : "Tickets are").AppendLine(" out of sync with GDS:");
                    sb.AppendLine(notProcessed.SyncError);
                }

                if (!string.IsNullOrEmpty(notProcessed.Error))
                {
                    AppendIndents();
                    sb.AppendLine(notProcessed.Error);
                }

                // Raw refund results are written through BuildText at level 1, each followed by a
                // blank line.
                if (notProcessed.RefundProblems?.Length > 0)
                {
                    sb.AppendLine("Collected refund cases:");
                    foreach (var problem in notProcessed.RefundProblems)
                    {
                        problem.BuildText(sb, 1);
                        sb.AppendLine();
                    }
                }

                // A blank line separates not-processed groups; processed groups are written with
                // no separator.
                sb.AppendLine();
            }

            foreach (var verifiedTicket in Processed)
            {
                // True for a single ticket; it picks between "Ticket"/"Tickets" and "is"/"are".
                bool signl = verifiedTicket.TicketNumbers.Length == 1;

                AppendIndents();
                switch (verifiedTicket.RefundPossibility)
                {
                    // Voidable tickets get no money table, unlike the refundable cases below.
                    case RefundPossibilityEnum.Voidable:
                        sb.Append(signl ? "Ticket " : "Tickets ").Append(verifiedTicket.TicketNumbers.JoinLiterary(" and ")).AppendLine(" may be voided.");
                        break;
                    case RefundPossibilityEnum.FullRefund:
                        sb.Append(signl ? "Ticket " : "Tickets ").Append(verifiedTicket.TicketNumbers.JoinLiterary(" and ")).Append(signl ? " is" : " are").AppendLine(" fully refundable.");
                        InserMoneyPart(sb, verifiedTicket, indentLevel);
                        break;
                    case RefundPossibilityEnum.RefundWithPenalty:
                        sb.Append(signl ? "Ticket " : "Tickets ").Append(verifiedTicket.TicketNumbers.JoinLiterary(" and ")).Append(signl ? " is" : " are").AppendLine(" partially refundable.");
                        InserMoneyPart(sb, verifiedTicket, indentLevel);
                        break;
                    // TaxRefund uses the same "partially refundable" wording and money table as
                    // RefundWithPenalty.
                    case RefundPossibilityEnum.TaxRefund:
                        sb.Append(signl ? "Ticket " : "Tickets ").Append(verifiedTicket.TicketNumbers.JoinLiterary(" and ")).Append(signl ? " is" : " are").AppendLine(" partially refundable.");
                        InserMoneyPart(sb, verifiedTicket, indentLevel);
                        break;
                    case RefundPossibilityEnum.NoRefund:
                        sb.Append(signl ? "Ticket " : "Tickets ").Append(verifiedTicket.TicketNumbers.JoinLiterary(" and ")).Append(signl ? " is" : " are").AppendLine(" non-refundable.");
                        break;
                    // This case is also reached for groups built from a VerifiedTickets whose
                    // Refundable is null, because the TktGroup constructor defaults to
                    // UnreliableResult.
                    case RefundPossibilityEnum.UnreliableResult:
                        sb.Append(signl ? "Ticket " : "Tickets ").Append(verifiedTicket.TicketNumbers.JoinLiterary(" and ")).AppendLine(" cannot be reliably verified by the existing system algorithm.");
                        if(verifiedTicket.Error != null)
                            sb.AppendLine(verifiedTicket.Error);

                        if (verifiedTicket.RefundProblems?.Length > 0)
                        {
                            sb.AppendLine("Collected refund cases:");
                            foreach (var problem in verifiedTicket.RefundProblems)
                            {
                                problem.BuildText(sb, 1);
                                sb.AppendLine();
                            }
                        }

                        break;
                    // Covers NotProcessed and any other value not listed above.
                    default:
                        sb.Append("The result of the check is unknown for ").Append(signl ? "ticket " : "tickets ").Append(verifiedTicket.TicketNumbers.JoinLiterary(" and ")).AppendLine(".");
                        if (verifiedTicket.Error != null)
                            sb.AppendLine(verifiedTicket.Error);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a table whose column 1 (amounts) is right-aligned. A missing amount is shown as
        /// zero in the ReturnTotal currency.
        /// </summary>
        private static void InserMoneyPart(StringBuilder stringBuilder, TktGroup tktGroup, int indentLevel)
        {
            var table = new TextTable(null, 4, 2, new string[3]) { ColumnTextAligns = { [1] = TextAlignEnum.RIGHT } };
            // The label carries the currency when one is set, for example "Grand total, EUR";
            // otherwise it is just "Grand total".
            table.Add(string.IsNullOrWhiteSpace(tktGroup.ReturnTotal?.Currency) ? "Grand total" : "Grand total, " + tktGroup.ReturnTotal?.Currency, tktGroup.ReturnTotal?.ToMoneyString() ?? MoneyValue.Zero(tktGroup.ReturnTotal?.Currency).ToMoneyString());
            table.Add("Penalty", tktGroup.PenaltyAmount?.ToMoneyString() ?? MoneyValue.Zero(tktGroup.ReturnTotal?.Currency).ToMoneyString());
            table.Add(tktGroup.IsEquiv ? "Fare (equiv)" : "Fare", tktGroup.ReturnBaseFare?.ToMoneyString() ?? MoneyValue.Zero(tktGroup.ReturnTotal?.Currency).ToMoneyString());
            // Unlike the rows above, the zero fallback here takes its currency from ReturnTaxTotal
            // itself.
            table.Add("Tax Total", tktGroup.ReturnTaxTotal?.ToMoneyString() ?? MoneyValue.Zero(tktGroup.ReturnTaxTotal?.Currency).ToMoneyString());
            if (tktGroup.ReturnTaxes?.Length > 0)
            {
                // Adds a heading row with empty cells, followed by one row per tax with its amount
                // and its code in the third column.
                table.Add("Taxes", null, null);
                foreach (var ret in tktGroup.ReturnTaxes)
                {
                    table.Add(null, ret.Amount.ToMoneyString(), ret.TaxCode);
                }
            }
            // The table is offset by the same indentLevel × 4 spaces as the heading lines.
            table.Print(stringBuilder, false, false, false, indentLevel * 4, true);
        }

        /// <summary>
        /// Holds one reported set of tickets. The full constructor serves deserialization, the
        /// five-argument one builds not-processed groups, and the VerifiedTickets one builds
        /// processed groups.
        /// </summary>
        public class TktGroup
        {
            [Newtonsoft.Json.JsonConstructor]
            [System.Text.Json.Serialization.JsonConstructor]
            public TktGroup(string[] ticketNumbers, RefundPossibilityEnum refundPossibility, string error, string syncError, RefundResultBase[] refundProblems, MoneyValue returnTotal, MoneyValue returnBaseFare, bool isEquiv, MoneyValue returnTaxTotal, MoneyValue penaltyAmount, TaxInfo[] returnTaxes)
            {
                TicketNumbers = ticketNumbers;
                RefundPossibility = refundPossibility;
                Error = error;
                SyncError = syncError;
                RefundProblems = refundProblems;

                ReturnTotal = returnTotal;
                ReturnBaseFare = returnBaseFare;
                IsEquiv = isEquiv;
                ReturnTaxTotal = returnTaxTotal;
                PenaltyAmount = penaltyAmount;
                ReturnTaxes = returnTaxes;
            }

            /// <summary>
            /// The money fields stay null and IsEquiv stays false; these groups are printed only in
            /// the not-processed section, which writes no money table.
            /// </summary>
            public TktGroup(string[] ticketNumbers, RefundPossibilityEnum refundPossibility, string error, string syncError, RefundResultBase[] refundProblems)
            {
                TicketNumbers = ticketNumbers;
                RefundPossibility = refundPossibility;
                Error = error;
                SyncError = syncError;
                RefundProblems = refundProblems;
            }

            public TktGroup(VerifiedTickets item)
            {
                TicketNumbers = item.Tickets.Select(x => x.TicketNo).ToArray();
                Error = null;
                SyncError = null;
                // Falls back to UnreliableResult when there is no Refundable result at all.
                RefundPossibility = item.Refundable?.RefundPossibility ?? RefundPossibilityEnum.UnreliableResult;
                RefundProblems = item.Refundable?.Details?.TicketFareRule?.Statistic?.RefundRawResults;

                ReturnTotal = item.Refundable?.ReturnTotal;
                ReturnBaseFare = item.Refundable?.ReturnBaseFare;
                // Compares EquivFare with ReturnBaseFare using ==; when they are equal, the table
                // labels the fare row "Fare (equiv)".
                IsEquiv = item.EquivFare == item.Refundable?.ReturnBaseFare;
                ReturnTaxTotal = item.Refundable?.ReturnTaxTotal;
                PenaltyAmount = item.Refundable?.PenaltyAmount;
                // Copies each return tax into a TaxInfo, so the group holds only types that have
                // the JSON constructors.
                ReturnTaxes = item.Refundable?.ReturnTaxes?.Select(x => new TaxInfo(x.TaxCode, x.Amount)).ToArray();
            }

            public string[] TicketNumbers { get; }
            public RefundPossibilityEnum RefundPossibility { get; }
            public string Error { get; }
            public string SyncError { get; }
            /// <summary>
            /// The only settable property; the others are fixed by the constructors.
            /// </summary>
            public RefundResultBase[] RefundProblems { get; set; }

            public MoneyValue ReturnTotal { get; }
            public MoneyValue ReturnBaseFare { get; }
            public bool IsEquiv { get; }
            public MoneyValue ReturnTaxTotal { get; }
            public MoneyValue PenaltyAmount { get; }
            public TaxInfo[] ReturnTaxes { get; }
        }

        /// <summary>
        /// Pairs a tax code with its amount for the "Taxes" rows of the money table.
        /// </summary>
        public class TaxInfo
        {
            [Newtonsoft.Json.JsonConstructor]
            [System.Text.Json.Serialization.JsonConstructor]
            public TaxInfo(string taxCode, MoneyValue amount)
            {
                TaxCode = taxCode;
                Amount = amount;
            }
            public string TaxCode { get; }
            public MoneyValue Amount { get; }
        }
    }
}
