/*
 * Records a history event that summarises how a set of verified tickets was classified for void or
 * refund, and renders that event back as readable text. Record sorts each VerifiedTickets entry
 * into one of seven outcome arrays of TicketBlock inside a Data object and hands it to FastRecord
 * with this class's fixed Id and item class. ShowDetails fetches the same Data through GetData and
 * builds a multi-line report section by section in a fixed order. Data and TicketBlock are the
 * only shape shared between writing and reading, so both methods depend on the same property
 * names.
 */
using System.Linq;
using System.Text;
using EVDEFEN.API.Internal.Refunds;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.Processor.Actions.History
{
    public class HistoryItemVerifyTicketsResult : HistoryItemBase
    {
        /// <summary>
        /// Single constant used both by the constructor and by Record, so the stored events and
        /// this item type always carry the same identifier.
        /// </summary>
        private const int Id = 14000;

        /// <summary>
        /// Marks these events as informational; passed together with Id to the base constructor and
        /// to FastRecord.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Registers this item type with the base class under the same Id and item class that
        /// Record uses when storing events.
        /// </summary>
        public HistoryItemVerifyTicketsResult()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Each VerifiedTickets entry becomes exactly one TicketBlock, so tickets verified together
        /// stay grouped in the report. For example, one entry with tickets A and B that is voidable
        /// and another with ticket C that is non-refundable yield Voidable = [{A, B}], NoRefund =
        /// [{C}], and five empty arrays. verifiedTickets and each entry's Tickets are enumerated
        /// directly, so neither may be null.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, VerifiedTickets[] verifiedTickets)
        {
            // An entry lands in at most one array because its RefundPossibility has one value; an
            // entry whose Refundable is null goes to NotProcessed, and one whose value is not
            // among these seven goes nowhere. A null Refundable makes the lifted comparison false,
            // so the PenaltyAmount and ReturnTaxes reads, which skip the null check, only ever run
            // on non-null Refundable.
            var data = new Data()
                       {
                           Voidable = verifiedTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.Voidable)
                                                     .Select(x => new TicketBlock()
                                                                  {
                                                                      TicketNumbers = x.Tickets.Select(y => y.TicketNo)
                                                                                       .ToArray(),
                                                                      Decision = x.Refundable?.Details?.Decision
                                                                  })
                                                     .ToArray(),
                           FullRefund = verifiedTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.FullRefund)
                                                       .Select(x => new TicketBlock()
                                                                    {
                                                                        TicketNumbers = x.Tickets.Select(y => y.TicketNo)
                                                                                         .ToArray(),
                                                                        Decision = x.Refundable?.Details?.Decision
                                                                    })
                                                       .ToArray(),
                           RefundWithPenalty = verifiedTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.RefundWithPenalty)
                                                              .Select(x => new TicketBlock()
                                                                           {
                                                                               TicketNumbers = x.Tickets.Select(y => y.TicketNo)
                                                                                                .ToArray(),
                                                                               Penalty = x.Refundable.PenaltyAmount,
                                                                               Decision = x.Refundable?.Details?.Decision
                                                                           })
                                                              .ToArray(),
                           TaxRefund = verifiedTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.TaxRefund)
                                                      .Select(x => new TicketBlock()
                                                                   {
                                                                       TicketNumbers = x.Tickets.Select(y => y.TicketNo)
                                                                                        .ToArray(),
                                                                       Taxes = x.Refundable.ReturnTaxes,
                                                                       Decision = x.Refundable?.Details?.Decision
                                                                   })
                                                      .ToArray(),
                           NoRefund = verifiedTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.NoRefund)
                                                     .Select(x => new TicketBlock()
                                                                  {
                                                                      TicketNumbers = x.Tickets.Select(y => y.TicketNo)
                                                                                       .ToArray(),
                                                                      Decision = x.Refundable?.Details?.Decision
                                                                  })
                                                     .ToArray(),
                           NotProcessed = verifiedTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.NotProcessed || x.Refundable == null)
                                                         .Select(x => new TicketBlock()
                                                                      {
                                                                          TicketNumbers = x.Tickets.Select(y => y.TicketNo)
                                                                                           .ToArray(),
                                                                          Error = x.Refundable?.Error,
                                                                          Decision = x.Refundable?.Details?.Decision
                                                                      })
                                                         .ToArray(),
                           UnreliableResult = verifiedTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.UnreliableResult)
                                                             .Select(x => new TicketBlock()
                                                                          {
                                                                              TicketNumbers = x.Tickets.Select(y => y.TicketNo)
                                                                                               .ToArray(),
                                                                              Error = x.Refundable?.Error,
                                                                              Decision = x.Refundable?.Details?.Decision,
                                                                          })
                                                             .ToArray()
                       };
            // Stores the grouped Data; every one of the seven arrays is set, though any may be
            // empty.
            FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Results of checking tickets for possible actions.";

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Reads back the Data that Record stored for this event.
            var data = GetData<Data>(historyEvent);

            // With no stored data there is nothing to describe, so null is returned instead of an
            // empty report.
            if (data == null)
                return null;

            // Sections are always written in this order: voidable, fully refundable, refundable
            // with penalty, tax refund, non-refundable, not processed, unreliable. Each non-empty
            // section except the last ends with a blank line.
            var sb = new StringBuilder();

            // The null-conditional Length gives null for a missing array, and null > 0 is false,
            // so both null and empty arrays skip the section.
            if (data.Voidable?.Length > 0)
            {
                foreach (var ticketBlock in data.Voidable)
                {
                    // One ticket gets a single sentence; any other count gets a heading followed
                    // by one tab-indented ticket number per line. For tickets A and B the output
                    // is the heading, then "\tA", then "\tB". An empty TicketNumbers array takes
                    // the else branch and prints only the heading.
                    if (ticketBlock.TicketNumbers.Length == 1)
                        sb.Append("Ticket ")
                          .Append(ticketBlock.TicketNumbers[0])
                          .AppendLine(" is subject to void.");
                    else
                    {
                        sb.AppendLine("The following tickets are subject to void:");

                        foreach (var ticketNumber in ticketBlock.TicketNumbers)
                        {
                            sb.Append('\t')
                              .AppendLine(ticketNumber);
                        }
                    }

                    // The decision text is printed under the block's tickets only when it has
                    // visible characters.
                    if (!string.IsNullOrWhiteSpace(ticketBlock.Decision))
                        sb.AppendLine(ticketBlock.Decision);
                }

                // Separates this section from whatever follows.
                sb.AppendLine();
            }

            // Same layout as the voidable section, with fully-refundable wording.
            if (data.FullRefund?.Length > 0)
            {
                foreach (var ticketBlock in data.FullRefund)
                {
                    if (ticketBlock.TicketNumbers.Length == 1)
                        sb.Append("Ticket ")
                          .Append(ticketBlock.TicketNumbers[0])
                          .AppendLine(" is fully refundable.");
                    else
                    {
                        sb.AppendLine("The following tickets are fully refundable:");

                        foreach (var ticketNumber in ticketBlock.TicketNumbers)
                        {
                            sb.Append('\t')
                              .AppendLine(ticketNumber);
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(ticketBlock.Decision))
                        sb.AppendLine(ticketBlock.Decision);
                }

                sb.AppendLine();
            }

            // Penalty is set only for blocks built from the RefundWithPenalty outcome.
            if (data.RefundWithPenalty?.Length > 0)
            {
                foreach (var ticketBlock in data.RefundWithPenalty)
                {
                    // The penalty amount is appended inline after the wording. If Penalty is null,
                    // the null-conditional yields a null string, which Append ignores, leaving
                    // "with penalty" directly before the period.
                    if (ticketBlock.TicketNumbers.Length == 1)
                        sb.Append("Ticket ")
                          .Append(ticketBlock.TicketNumbers[0])
                          .Append(" refundable with penalty ")
                          .Append(ticketBlock.Penalty?.ToMoneyString(MoneyStyles.CodeAndSeparator))
                          .AppendLine(".");
                    else
                    {
                        // In the list form, the shared penalty amount goes on the heading line,
                        // before the colon and the ticket list.
                        sb.Append("The following tickets are refundable with penalty ")
                          .Append(ticketBlock.Penalty?.ToMoneyString(MoneyStyles.CodeAndSeparator))
                          .AppendLine(":");

                        foreach (var ticketNumber in ticketBlock.TicketNumbers)
                        {
                            sb.Append('\t')
                              .AppendLine(ticketNumber);
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(ticketBlock.Decision))
                        sb.AppendLine(ticketBlock.Decision);
                }

                sb.AppendLine();
            }

            // Taxes is set only for blocks built from the TaxRefund outcome.
            if (data.TaxRefund?.Length > 0)
            {
                foreach (var ticketBlock in data.TaxRefund)
                {
                    if (ticketBlock.TicketNumbers.Length == 1)
                        sb.Append("Tax refund possible for the ticket ")
                          .Append(ticketBlock.TicketNumbers[0])
                          .AppendLine(".");
                    else
                    {
                        sb.AppendLine("Tax refunds are available for the following tickets:");

                        foreach (var ticketNumber in ticketBlock.TicketNumbers)
                        {
                            sb.Append('\t')
                              .AppendLine(ticketNumber);
                        }
                    }

                    // The label has no line break, so the first tax shares its line and each
                    // further tax starts a new one. Two taxes print as "Refundable taxes: <code>
                    // <amount>" followed by "<code> <amount>".
                    sb.Append("Refundable taxes: ");

                    // Each tax is written as its code, a space, then its amount in the
                    // code-and-separator money style.
                    foreach (var tax in ticketBlock.Taxes)
                    {
                        sb.Append(tax.TaxCode)
                          .Append(' ')
                          .AppendLine(tax.Amount.ToMoneyString(MoneyStyles.CodeAndSeparator));
                    }

                    if (!string.IsNullOrWhiteSpace(ticketBlock.Decision))
                        sb.AppendLine(ticketBlock.Decision);
                }

                sb.AppendLine();
            }

            // Same layout as the voidable section, with non-refundable wording.
            if (data.NoRefund?.Length > 0)
            {
                foreach (var ticketBlock in data.NoRefund)
                {
                    if (ticketBlock.TicketNumbers.Length == 1)
                        sb.Append("Ticket ")
                          .Append(ticketBlock.TicketNumbers[0])
                          .AppendLine(" is non-refundable.");
                    else
                    {
                        sb.AppendLine("The following tickets are non-refundable:");

                        foreach (var ticketNumber in ticketBlock.TicketNumbers)
                        {
                            sb.Append('\t')
                              .AppendLine(ticketNumber);
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(ticketBlock.Decision))
                        sb.AppendLine(ticketBlock.Decision);
                }

                sb.AppendLine();
            }

            // Holds both entries explicitly marked NotProcessed and entries that had no Refundable
            // at all; the latter have null Error and Decision, so they show only the ticket lines.
            if (data.NotProcessed?.Length > 0)
            {
                foreach (var ticketBlock in data.NotProcessed)
                {
                    if (ticketBlock.TicketNumbers.Length == 1)
                        sb.Append("Ticket ")
                          .Append(ticketBlock.TicketNumbers[0])
                          .AppendLine(" is not processed.");
                    else
                    {
                        sb.AppendLine("The following tickets are not processed:");

                        foreach (var ticketNumber in ticketBlock.TicketNumbers)
                        {
                            sb.Append('\t')
                              .AppendLine(ticketNumber);
                        }
                    }

                    // An error message, when present, is shown with an "Error: " prefix before any
                    // decision text.
                    if (!string.IsNullOrWhiteSpace(ticketBlock.Error))
                    {
                        sb.Append("Error: ");
                        sb.AppendLine(ticketBlock.Error);
                    }

                    if (!string.IsNullOrWhiteSpace(ticketBlock.Decision))
                        sb.AppendLine(ticketBlock.Decision);
                }

                sb.AppendLine();
            }

            // The unreliable-result section comes last and, unlike the others, has no trailing
            // blank line.
            if (data.UnreliableResult?.Length > 0)
            {
                foreach (var ticketBlock in data.UnreliableResult)
                {
                    if (ticketBlock.TicketNumbers.Length == 1)
                        sb.Append("For the ticket ")
                          .Append(ticketBlock.TicketNumbers[0])
                          .AppendLine(", the system could not make a decision.");
                    else
                    {
                        sb.AppendLine("For the following tickets, the system was unable to make a decision:");

                        foreach (var ticketNumber in ticketBlock.TicketNumbers)
                        {
                            sb.Append('\t')
                              .AppendLine(ticketNumber);
                        }
                    }

                    // Same error handling as the not-processed section.
                    if (!string.IsNullOrWhiteSpace(ticketBlock.Error))
                    {
                        sb.Append("Error: ");
                        sb.AppendLine(ticketBlock.Error);
                    }

                    if (!string.IsNullOrWhiteSpace(ticketBlock.Decision))
                        sb.AppendLine(ticketBlock.Decision);
                }
            }

            // When every array is empty the result is an empty string, which differs from the null
            // returned when no data was stored.
            return sb.ToString();
        }

        /// <summary>
        /// One group of tickets verified together, with optional details. Record sets Penalty only
        /// for RefundWithPenalty blocks, Taxes only for TaxRefund blocks, and Error only for
        /// NotProcessed and UnreliableResult blocks; Decision may be set in any of them.
        /// </summary>
        public class TicketBlock
        {
            /// <summary>
            /// ShowDetails reads this array's length without a null check, so each block needs a
            /// non-null array, as Record always provides.
            /// </summary>
            public string[] TicketNumbers { get; set; }

            public string   Decision      { get; set; }

            public string   Error         { get; set; }

            /// <summary>
            /// Read with a null-conditional in ShowDetails, so null renders as no amount.
            /// </summary>
            public MoneyValue Penalty { get; set; }

            /// <summary>
            /// Enumerated directly when a tax-refund block is rendered.
            /// </summary>
            public GdsTax[] Taxes { get; set; }
        }

        /// <summary>
        /// Payload stored with the history event, holding one array per verification outcome.
        /// Record fills all seven, while ShowDetails also treats a null array as an empty section.
        /// </summary>
        public class Data
        {
            public TicketBlock[] Voidable { get; set; }

            public TicketBlock[] FullRefund { get; set; }

            public TicketBlock[] RefundWithPenalty { get; set; }

            public TicketBlock[] TaxRefund { get; set; }

            public TicketBlock[] NoRefund { get; set; }

            public TicketBlock[] NotProcessed { get; set; }

            public TicketBlock[] UnreliableResult { get; set; }
        }
    }
}
