/*
 * Builds the history items a GDS start step records when a booking's tickets or pricing block
 * processing: tickets whose state could not be synced, segments left without tickets (in one
 * variant also without separate segment pricing), and over-priced passenger-on-segment entries.
 * Each class passes a fixed numeric Id and the Error item class to the HistoryItemStepBase
 * constructor, and its static recording method packs the step id and problem details into a nested
 * Data object that it hands to the base FastRecord or Record. ShowTitle, ShowDetails and
 * ShowHtmlDetails later read that Data back through GetData and render it as text or HTML. They
 * accept both the current fields (TicketInfo, Pons) and the older fields (Tickets, Problems), so
 * events saved in either shape still display. The two non-ticketed items also rewrite stored
 * passenger names when personal data is destroyed, then save the event.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using BrivoLio.History;
using EVDEFEN.Messaging;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;
using WebLogBase;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
    /// <summary>
    /// Error item for tickets whose sync state is unknown. Its Record returns nothing and goes
    /// through FastRecord, unlike the NoTotal variant below, which returns the recorded event.
    /// </summary>
    public class HistoryItemStartStepHasNonSyncedTickets : HistoryItemStepBase
    {
        /// <summary>
        /// The same Id and ItemClass go both to the base constructor and to FastRecord.
        /// </summary>
        private const int Id = 3042;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }

            /// <summary>
            /// Kept for compatibility, but do not add new data here as it will be saved in the history item.
            /// </summary>
            public GdsTicketTiny[] Tickets { get; set; }

            /// <summary>
            /// Current ticket list; ShowDetails reads it before falling back to the older Tickets
            /// array.
            /// </summary>
            public HistoryTicketInfo[] TicketInfo { get; set; }
        }

        public HistoryItemStartStepHasNonSyncedTickets() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The tickets argument must not be null, since Select runs on it directly. Each ticket
        /// becomes a HistoryTicketInfo with two null middle arguments and its SyncState stored as a
        /// string.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsTicketTiny[] tickets)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                TicketInfo = tickets.Select(x => new HistoryTicketInfo(x.DisplayTicketNo, null, null, x.IsDeletedFromPnr, x.PCC, x.SyncState.ToString(), x.LastSyncError)).ToArray()
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return $"There are tickets with an unknown state.";
        }

        /// <summary>
        /// Lists one line per ticket in the form "number (pcc) state:error", joined with CRLF,
        /// under a header naming the GDS. For example, two tickets give two such lines followed by
        /// the closing note. It returns null when neither TicketInfo nor Tickets is present.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // If GetData yields null, both null-conditional checks fail through to the else-if,
            // which returns null rather than throwing.
            if(data?.TicketInfo != null)
            {
                return (data.TicketInfo.Length == 1)
                    ? $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.TicketInfo.Select(t => $"{t.DisplayTicketNo} ({t.Pcc}) {t.SyncState}:{t.LastSyncError}"))}\n\nAssume that the status of the issued ticket has not changed and it is still active. New launch will be requested earlier than specified in the scheme."
                    : $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.TicketInfo.Select(t => $"{t.DisplayTicketNo} ({t.Pcc}) {t.SyncState}:{t.LastSyncError}"))}\n\nAssume that the status of the issued ticket has not changed and it is still active. New launch will be requested earlier than specified in the scheme.";
            }
            else if (data?.Tickets == null)
                return null;
            else
                return (data.Tickets.Length == 1) ? $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.Tickets.Select(t => $"{t.DisplayTicketNo} ({t.PCC}) {t.SyncState}:{t.LastSyncError}"))}\n\nAssume that the status of the issued ticket has not changed and it is still active. New launch will be requested earlier than specified in the scheme."
                    : $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.Tickets.Select(t => $"{t.DisplayTicketNo} ({t.PCC}) {t.SyncState}:{t.LastSyncError}"))}\n\nAssume that the status of the issued ticket has not changed and it is still active. New launch will be requested earlier than specified in the scheme.";
        }
    }

    /// <summary>
    /// Same data shape as the item above, but the text says the ticket cost is unknown and
    /// processing cannot go on. It also returns the recorded event and supplies an error signature.
    /// </summary>
    public class HistoryItemStartStepHasNonSyncedTicketsNoTotal : HistoryItemStepBase
    {
        private const int Id = 3097;        
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }

            /// <summary>
            /// Kept for compatibility, but do not add new data here as it will be saved in the history item.
            /// </summary>
            public GdsTicketTiny[] Tickets { get; set; }

            public HistoryTicketInfo[] TicketInfo { get; set; }
        }

        public HistoryItemStartStepHasNonSyncedTicketsNoTotal() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsTicketTiny[] tickets)
        {
            // A null tickets argument is stored as a null TicketInfo. Record never sets Tickets,
            // so such an event's ShowDetails returns null.
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                TicketInfo = (tickets != null) ? tickets.Select(x => new HistoryTicketInfo(x.DisplayTicketNo, null, null, x.IsDeletedFromPnr, x.PCC, x.SyncState.ToString(), x.LastSyncError)).ToArray() : null
            });
        }

        /// <summary>
        /// The signature is the same fixed text for every event of this type, whatever tickets it
        /// holds.
        /// </summary>
        protected override string OnGetErrorSignature(HistoryEvent historyEvent)
        {
            return "There are tickets with an unknown state.";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return $"There are tickets with an unknown state.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.TicketInfo != null)
            {
                // Exactly one ticket gets the singular wording "the ticket". Any other count, zero
                // included, gets "these tickets".
                return (data.TicketInfo.Length == 1)
                    ? $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.TicketInfo.Select(t => $"{t.DisplayTicketNo} ({t.Pcc}) {t.SyncState}:{t.LastSyncError}"))}\n\nUnfortunately, the system does not know the cost of the ticket. Processing is not possible."
                    : $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.TicketInfo.Select(t => $"{t.DisplayTicketNo} ({t.Pcc}) {t.SyncState}:{t.LastSyncError}"))}\n\nUnfortunately, the system does not know the cost of these tickets. Processing is not possible.";
            }
            else if (data?.Tickets == null)
                return null;
            else
                return (data.Tickets.Length == 1) ? $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.Tickets.Select(t => $"{t.DisplayTicketNo} ({t.PCC}) {t.SyncState}:{t.LastSyncError}"))}\n\nUnfortunately, the system does not know the cost of the ticket. Processing is not possible."
                    : $"Could not get ticket info from {data.Gds} for:\n{string.Join("\r\n", data.Tickets.Select(t => $"{t.DisplayTicketNo} ({t.PCC}) {t.SyncState}:{t.LastSyncError}"))}\n\nUnfortunately, the system does not know the cost of these tickets. Processing is not possible.";
        }
    }
    
    /// <summary>
    /// Some segments in PNR arent ticketed
    /// </summary>
    public class HistoryItemStartStepHasNonTicketed : HistoryItemStepBase
    {
        /// <summary>
        /// Id 3040 with the Error class, passed to the base constructor and to Record.
        /// </summary>
        private const int Id = 3040;        
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        /// <summary>
        /// Older per-passenger problem shape, still needed to read events stored through the
        /// obsolete Problems property.
        /// </summary>
        public class Problem
        {
            /// <summary>
            /// Newtonsoft uses this constructor when it rebuilds a Problem from stored JSON.
            /// </summary>
            [JsonConstructor]
            public Problem(GdsPassenger pax, GdsFlightSegment[] segments)
            {
                PAX = pax;
                Segments = segments;
            }

            public GdsPassenger PAX { get; set; }

            public GdsFlightSegment[] Segments { get; set; }

            /// <summary>
            /// Renders the passenger, then "Problem segments:", then each segment on its own
            /// tab-indented line.
            /// </summary>
            public override string ToString()
            {
                return $"{PAX}\nProblem segments:\n\t{string.Join("\r\n\t", Segments.Select(x => x.ToString()))}\n";
            }
        }        

        public class Data : DataBase
        {
            /// <summary>
            /// Current payload: a visualizer built from the booking and its passenger-on-segment
            /// list when the event is recorded.
            /// </summary>
            public PaxOnSegmentVisualizer Pons { get; set; }

            [Obsolete("Use PaxOnSegmentVisualizer Pons")]
            public Problem[] Problems { get; set; }
        }

        public HistoryItemStartStepHasNonTicketed() : base(Id, ItemClass)
        {
        }
                
        /// <summary>
        /// Builds the Pons snapshot from the booking first and only then records. This means the
        /// stored data reflects the booking as it was at record time.
        /// </summary>
        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, PaxOnSegment[] paxOnSegments, CancellationToken ct)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Pons = await PaxOnSegmentVisualizer.CreateAsync(context, book, paxOnSegments, ct)
            });
        }
        
        protected override string OnGetErrorSignature(HistoryEvent historyEvent)
        {
            return $"Some segments were not ticketed.";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return $"Some segments were not ticketed.";
        }

        /// <summary>
        /// Problems is checked first, because only older events carry it. Newer events have only
        /// Pons, which prints after the header line. The event gives null when it has neither.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Problems == null)
            {
                if (data?.Pons == null) return null;

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("The evaluation of this booking has been postponed due to the fact that some segments were not ticketed.");
                data.Pons.Print(sb, 0);

                return sb.ToString();

            }
            else
                return $"The evaluation of this booking has been postponed due to the fact that some segments were not ticketed.\n{string.Join("\r\n", data.Problems.Select(p => p.ToString()))}";
        }

        /// <summary>
        /// Older events with Problems fall back to the base HTML rendering. Newer ones build a
        /// paragraph and then the Pons HTML at level 1.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Problems != null)
                return base.ShowHtmlDetails(context, historyEvent);
            else if (data?.Pons == null)
                return null;

            StringBuilder sb = new StringBuilder();

            HistoryHtmlStringBuilderHelper.Paragraph(sb, "The evaluation of this booking has been postponed due to the fact that some segments were not ticketed.");
            data.Pons.PrintHtml(sb, 1);

            return sb.ToString();
        }
        
        /// <summary>
        /// Reads historyEvent.Data directly and returns false when it is not this item's Data. When
        /// Pons is present, it hands the cleanup to Pons and returns that task without calling
        /// SaveAsync here.
        /// </summary>
        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            var data = historyEvent.Data as Data;

            if (data == null)
                return Task.FromResult(false);

            if (data.Pons != null)
            {
                return data.Pons.CleanupPersonalDataAsync(context, destroyed, ct);
            }
            else
                foreach (var x in data.Problems)
                {
                    var pax = x.PAX;
                    // Inside the lambda, x is the DestroyedPaxData entry. A match needs both the
                    // old first and old last name to equal the stored passenger's names under
                    // PaxNamesComparer.Default.
                    var destr = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));

                    if (destr != null)
                    {
                        // A matched passenger takes the replacement names and print name, and the
                        // middle name and person info are cleared.
                        pax.LastName = destr.LastName;
                        pax.FirstName = destr.FirstName;
                        pax.MiddleName = null;
                        pax.PrintName = destr.PrintName;
                        pax.PersonInfo = null;
                    }
                    else
                    {
                        // Without a match, the passenger is anonymised to the last name
                        // "Passenger" with no first or middle name.
                        pax.LastName = "Passenger";
                        pax.FirstName = null;
                        pax.MiddleName = null;
                        pax.PrintName = "Passenger data removed";
                        pax.PersonInfo = null;
                    }
                    x.PAX = pax;
                }
            // Reached only on the Problems path, after each passenger has been rewritten, and
            // persists the changed data.
            return historyEvent.SaveAsync(context, false, ct);
        }
    }

    /// <summary>
    /// Like the non-ticketed item, but records that some segments lack both a ticket and a separate
    /// segment pricing. It supplies a short error instead of an error signature.
    /// </summary>
    public class HistoryItemStartStepHasNonTicketedAndNonPriced : HistoryItemStepBase
	{
		private const int Id = 3039;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Problem
		{
		    [JsonConstructor]
		    public Problem(GdsPassenger pax, GdsFlightSegment[] segments)
		    {
			    PAX = pax;
			    Segments = segments;
		    }

		    public GdsPassenger PAX { get; set; }

		    public GdsFlightSegment[] Segments { get; set; }

		    public override string ToString()
		    {
			    return $"{PAX}\nProblem segments:\n\t{string.Join("\r\n\t", Segments.Select(x => x.ToString()))}\n";
		    }
		}

		public class Data : DataBase
		{
		    public PaxOnSegmentVisualizer Pons { get; set; }

		    [Obsolete("Use PaxOnSegmentVisualizer Pons")]
		    public Problem[] Problems { get; set; }
		}

		public HistoryItemStartStepHasNonTicketedAndNonPriced() : base(Id, ItemClass)
		{
		}
				
		/// <summary>
		/// Takes any enumerable of passenger-on-segment entries. The visualizer turns it into the
		/// stored snapshot before Record runs.
		/// </summary>
		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, IEnumerable<PaxOnSegment> paxOnSegments, CancellationToken ct)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Pons = await PaxOnSegmentVisualizer.CreateAsync(context, book, paxOnSegments, ct)
			});
		}


		/// <summary>
		/// Short, fixed error text for this item, independent of the stored data.
		/// </summary>
		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return $"No ticket and no fare segment";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return $"Some segments were not ticketed and no separate segment evaluations were found.";
		}

		/// <summary>
		/// Same layout as the non-ticketed item, but the header spans two lines and Pons prints at
		/// level 1. Older events join their Problems under the same two-line header.
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

            if (data?.Problems == null)
            {
                if (data?.Pons == null) return null;


                StringBuilder sb = new StringBuilder();
                
                sb.AppendLine("The evaluation of this reservation was canceled due to the fact that some segments were not ticketed");
                sb.AppendLine("and no separate segment evaluations were found.");
                
                data.Pons.Print(sb, 1);

                return sb.ToString();

            }
            else

            return $"The evaluation of this reservation was canceled due to the fact that some segments were not ticketed \nand no separate segment evaluations were found.\n{string.Join("\r\n", data.Problems.Select(p => p.ToString()))}";
		}

		/// <summary>
		/// Older events with Problems use the base HTML rendering. Otherwise it writes a paragraph
		/// and a line, then the Pons HTML.
		/// </summary>
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data?.Problems != null)
				return base.ShowHtmlDetails(context, historyEvent);
		    else if (data?.Pons == null)
				return null;

			StringBuilder sb = new StringBuilder();

			HistoryHtmlStringBuilderHelper.Paragraph(sb, "The evaluation of this reservation was canceled due to the fact that some segments were not ticketed");
			HistoryHtmlStringBuilderHelper.Line(sb, "and no separate segment evaluations were found.");
            data.Pons.PrintHtml(sb, 1);

            return sb.ToString();
		}
		

        /// <summary>
        /// Same cleanup as the non-ticketed item. Pons handles it when present; otherwise each
        /// stored passenger is renamed from a matching destroyed entry or anonymised, and the event
        /// is saved.
        /// </summary>
        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
		    var data = historyEvent.Data as Data;

		    if (data == null)
		        return Task.FromResult(false);

		    if (data.Pons != null)
		    {
		        return data.Pons.CleanupPersonalDataAsync(context, destroyed, ct);
            }
		    else
            foreach (var x in data.Problems)
			{
				var pax = x.PAX;
				var destr = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));

				if (destr != null)
				{
					pax.LastName = destr.LastName;
					pax.FirstName = destr.FirstName;
					pax.MiddleName = null;
					pax.PrintName = destr.PrintName;
					pax.PersonInfo = null;
				}
				else
				{
					pax.LastName = "Passenger";
					pax.FirstName = null;
					pax.MiddleName = null;
					pax.PrintName = "Passenger data removed";
					pax.PersonInfo = null;
				}
				x.PAX = pax;
			}
		    return historyEvent.SaveAsync(context, false, ct);
		}
	}


    /// <summary>
    /// Error item for passenger-on-segment entries priced more than once. It stores only booking
    /// identifiers plus the entries and pricing records, so passenger names are looked up when the
    /// event is shown.
    /// </summary>
    public class HistoryItemStartStepHasOverPricedPaxOnSeg : HistoryItemStepBase
    {
        private const int Id = 3144;        
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }

            public string Pnr { get; set; }

            public DateTime BookDate { get; set; }

            public string HomePcc { get; set; }

            public GdsFixedPQ[] Pqs { get; set; }

            public PaxOnSegment[] PaxOnSegments { get; set; }
        }

        public HistoryItemStartStepHasOverPricedPaxOnSeg() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, PaxOnSegment[] paxOnSegments, GdsFixedPQ[] pqs)
        {
            // Gds, Pnr, BookDate and HomePcc are kept so that ShowDetails can fetch the booking
            // again later.
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                HomePcc = book.HomePCC,
                PaxOnSegments = paxOnSegments,
                Pqs = pqs
            });
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return $"Over-priced PAX";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            
            // When no data is stored, the default GdsEnum value picks the pricing-record name used
            // in the title.
            return $"Over-pricing detected in {GdsSession.PqName(data?.Gds ?? default)}s.";
        }
        
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.PaxOnSegments == null) 
                return null;

            // Reloads the booking at display time. If it cannot be found, pax stays null and each
            // group is labelled by its PaxIndex instead of a name.
            GdsPassenger[] pax = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, homePcc: data.HomePcc)?.GetPassengers(context);
            // Grouping by PaxIndex gives one header per passenger. For example, entries for pax 1
            // on segments 3 and 1 print the name once, followed by segment 1 and then segment 3.
            var po = data.PaxOnSegments.GroupBy(x => x.PaxIndex);
            
            StringBuilder sb = new StringBuilder("Excessive evaluation:\n");

            foreach (var p in po)
            {
                var paxIndex = p.Key;
                var name = pax?.FirstOrDefault(x => paxIndex == x.PaxIndex)?.FullName ?? paxIndex;
                sb.AppendLine(name);

                foreach (var pp in p.OrderBy(x => x.SegmentDescriptor.SegmentNumber))
                {
                    sb.AppendFormat("\t{0}\r\n", pp.SegmentDescriptor.ToString(true, false, data.Gds));
                }

            }
            sb.AppendLine();

            // The heading is plural for more than one pricing record, singular for exactly one,
            // and left out when there are none.
            if (data.Pqs.Length > 1)
                sb.AppendLine($"Problem {GdsSession.PqName(data.Gds)}s:");
            else if (data.Pqs.Length == 1)
                sb.AppendLine($"Problem {GdsSession.PqName(data.Gds)}:");

            foreach (var p in data.Pqs)
            {
                // Each problem pricing record is displayed with every display flag set.
                sb.AppendLine(p.Display(GdsPQ.DisplayFlags.All));
            }
            sb.AppendLine();
            // Ends with the instruction to store new pricing and restart processing of the PNR.
            sb.Append("Please create and store new pricing, then restart PNR processing.");

            return sb.ToString();
        }
    }
}
