namespace EVDEFEN.Travel.Processor.Actions.History
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;

    /// <summary>
    /// Generated when not all tickets are issued.
    /// </summary>
    public class HistoryItemIssueTicketUnissued : HistoryItemBase
    {
        private const int Id = 5073;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemIssueTicketUnissued" /> class.
        /// </summary>
        public HistoryItemIssueTicketUnissued()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record this instance in a host history log associated with a context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="session">The Gds host session.</param>
        /// <param name="book">The book.</param>
        /// <param name="targets"></param>
        public static void Record(DataContext context, GdsSession session, GdsBooking book, ToTicketDescriptor[] targets)
        {
            // Passenger names are copied into each target before recording, so the entry stays
            // readable even if the booking changes later. This is also why
            // CleanupPersonalDataAsync has to rewrite them.
            var names = book.GetPassengers(context);
            foreach (ToTicketDescriptor tt in targets)
            {
                tt.SavePaxName(names);
            }

            // The session is passed along with the data, and the GDS type is saved so the details
            // can name the price quote type later.
            FastRecord(
                    context,
                    Id,
                    ItemClass,
                    session,
                    data: new Data
                          {
                              Gds = session.GDSType,
                              Targets = targets
                          });
        }

        /// <summary>
        /// Shows the title.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="historyEvent">The history event.</param>
        /// <returns>La historia del evento</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Not all tickets are issued.";
        }

        /// <summary>
        /// Shows the details.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="historyEvent">The history event.</param>
        /// <returns>Los detalles de la historia del evento</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Targets == null)
            {
                return default;
            }

            // The header uses "\n" while the items are joined with "\r\n". PqName turns the saved
            // GDS type into the label each target displays.
            return "Unissued:\n" + string.Join("\r\n", data.Targets.Select(tt => tt.ToHumanString(GdsSession.PqName(data.Gds))));
        }

        /// <summary>
        /// Cleanups the personal data.  Changes any personal data within the "Data" property of the record to remove the personal information.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="historyEvent">The history event.</param>
        /// <param name="destroyed">The destroyed.</param>
        /// <param name="ct">The ct.</param>
        /// <returns>True if changed</returns>
        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Only a Data payload is cleaned. Anything else returns false without saving.
            var data = historyEvent.Data as Data;
            if (data == null) return Task.FromResult(false);

            // Targets is not null-checked here, so a Data with no targets would throw.
            foreach (ToTicketDescriptor tt in data.Targets)
            {
                if (tt.PaxNames == null)
                {
                    continue;
                }

                for (var p = 0; p < tt.PaxNames.Length; p++)
                {
                    var paxName = tt.PaxNames[p];
                    if (string.IsNullOrWhiteSpace(paxName)) continue;
                    // Names that already contain "Passenger" are placeholders from an earlier
                    // cleanup, so skipping them makes repeated runs leave them as they are.
                    if (paxName.IndexOf("Passenger", StringComparison.Ordinal) >= 0) continue;

                    // A match needs both the old first and old last name, ignoring case. A match
                    // is replaced with the new last and first names, and anything else becomes a
                    // fixed placeholder.
                    var dp = destroyed.FirstOrDefault(x => paxName.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && paxName.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
                    tt.PaxNames[p] = dp != null ? dp.LastName + " " + dp.FirstName : "Passenger data removed";
                }
            }

            // Saves with propagate false. The result of the save is returned even if no name
            // changed.
            return historyEvent.SaveAsync(context, propagate: false, ct);
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            /// <summary>
            /// Gets or sets the targets.
            /// </summary>
            /// <value>
            /// The targets.
            /// </value>
            public ToTicketDescriptor[] Targets { get; set; }

            public Data()
            {
            }
        }
    }
}
