/*
 * Records a history event for the removal of cached personal data from one booking, and turns it
 * back into text. Event packs several values into a Data object and hands it to
 * HistoryItemBase.Event: the booking id, a flag set of booking-level operations, per-passenger
 * results, a count of modified history records and the cleaned ticket numbers. ShowTitle and
 * ShowDetails read the same Data back through GetData. Both display methods fall back when no Data
 * comes back. Because Data is the stored payload, the writing and reading sides depend on the same
 * property names and types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemPersonalDataDestroyed : HistoryItemBase
    {
        private const int Id = 5200;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemPersonalDataDestroyed() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        /// <summary>
        /// Each DestroyedPaxData is projected into a DestroyedPaxDataStore, and both sequences are
        /// materialised with ToArray before recording, so destroyed and cleanedTicketNumbers are
        /// enumerated here and must not be null. Processor type, id and name come from
        /// context.HistorySession when it exists. The name falls back to sourceName when the
        /// session or its name is null.
        /// </summary>
        public static void Event(DataContext context, WorkItem workItem, string sourceName, string bookId, DestroyedElementEnum bookDestroyed, IEnumerable<DestroyedPaxData> destroyed,
                                    int historyItemModified, IEnumerable<string> cleanedTicketNumbers)
        {
            HistoryItemBase.Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId,
                                context.HistorySession?.ProcessorName ?? sourceName, null, new Data
                                {
                                    BookId = bookId,
                                    DestroyedBook = bookDestroyed,
                                    DestroyedPax = destroyed.Select(x => new DestroyedPaxDataStore(x)).ToArray(),
                                    ModifiedHistoryItems = historyItemModified,
                                    ModifiedTickets = cleanedTicketNumbers.ToArray()
                                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Without data the title is generic. Otherwise only the locator code decoded from
            // BookId is shown, and the other values DecodeId yields are discarded.
            if (data == null) return "Cached personal data destroyed";
            GdsBooking.DecodeId(data.BookId, out var locatorCode, out _, out _, out _);

            return $"Destruction of cached personal data completed for reservation {locatorCode}";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            // The disclaimer always opens the details, so the result is never empty once data
            // exists.
            var summary = new StringBuilder("All destruction operations are performed only for cached data. The process does not make any changes to the GDS data.");
            summary.AppendLine();

            if (data.DestroyedBook != DestroyedElementEnum.None)
            {
                summary.AppendLine("The following operations are done for booking data:");

                // Enum.GetValues also yields None and any combined members; the PopCount check
                // keeps only single-bit members, so each operation is listed once. Example: if
                // DestroyedBook has bits 1 and 4 set and the enum also defines a member equal to
                // 5, only the members 1 and 4 pass both checks.
                foreach (DestroyedElementEnum val in Enum.GetValues(typeof(DestroyedElementEnum)))
                {
                    if (val == DestroyedElementEnum.None || BitOperations.PopCount((uint)val) != 1) continue;
                    if (!data.DestroyedBook.HasFlag(val)) continue;

                    summary.Append("\t- ");
                    summary.Append(val.ToHumanString());
                    summary.AppendLine(".");
                }
            }

            var paxes = data.DestroyedPax;

            // The property pattern is false for a null array as well as for an empty one, so the
            // passenger heading is skipped in both cases.
            if (paxes is { Length: > 0 })
            {
                summary.AppendLine("The following operations are done for passenger data:");

                foreach (var pax in data.DestroyedPax)
                {
                    // The name printed is the replacement name stored in the record, last name
                    // first.
                    summary.AppendFormat("The name of the passenger with the index \"{0}\" was changed to \"{1} {2}\"", pax.PaxIndex, pax.LastName, pax.FirstName);
                    summary.AppendLine();

                    if (pax.DestroyedElements != DestroyedElementEnum.None)
                    {
                        summary.AppendLine("\tThe following operations are done for passenger:");

                        // Same single-bit filter as for the booking flags, applied to this
                        // passenger's own flag set.
                        foreach (DestroyedElementEnum val in Enum.GetValues(typeof(DestroyedElementEnum)))
                        {
                            if (val == DestroyedElementEnum.None || BitOperations.PopCount((uint)val) != 1) continue;
                            if (!pax.DestroyedElements.HasFlag(val)) continue;

                            summary.Append("\t\t- ");
                            summary.Append(val.ToHumanString());
                            summary.AppendLine(".");
                        }
                    }
                }
            }

            // One ticket is reported inline and several as an indented list; a null or empty array
            // matches neither branch, because the lifted comparisons are false for null.
            if (data.ModifiedTickets?.Length == 1)
            {
                summary.AppendFormat("Removed personal data from ticket {0}\n", data.ModifiedTickets[0]);
            }
            else if (data.ModifiedTickets?.Length > 1)
            {
                summary.AppendLine("Removed personal data from following tickets:");

                foreach (var ticket in data.ModifiedTickets)
                {
                    summary.Append("\t");
                    summary.Append(ticket);
                    summary.AppendLine();
                }
            }

            // A count of zero or less adds no line.
            if (data.ModifiedHistoryItems > 0)
            {
                summary.AppendFormat("Removed personal data from {0} history records.\n", data.ModifiedHistoryItems);
            }

            return summary.ToString();
        }

        public class Data
        {
            public string BookId { get; set; }
            public DestroyedElementEnum DestroyedBook { get; set; }
            /// <summary>
            /// Per-passenger results: the index, the replacement last and first name, and the flag
            /// set of operations done for that passenger.
            /// </summary>
            public DestroyedPaxDataStore[] DestroyedPax { get; set; }
            public int ModifiedHistoryItems { get; set; }
            public string[] ModifiedTickets { get; set; }
        }
    }
}
