/*
 * Records and renders a history entry for a start step where the reservation's passenger list and
 * the priced passenger list differ in count. RecordAsync snapshots both passenger arrays, the step
 * id and the session's GDS type. The display methods read that snapshot back through GetData, and
 * ShowDetails uses the stored GDS type to name the pricing record. CleanupPersonalDataAsync
 * rewrites names inside the same stored arrays and then saves the event, so later detail views
 * show the anonymized names.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepMismatchNumberOfPax : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3044;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepMismatchNumberOfPax()
            : base(Id, ItemClass)
        {
        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate             

        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            GdsStartStep step,
            GdsPassenger[] bookPassengers,
            GdsPassenger[] pqsPassengers,
            CancellationToken ct = default)
        {
            // The GDS type is stored so ShowDetails can pass it to GdsSession.PqName later without
            // needing a session.
            return RecordAsync(context, Id, ItemClass, gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Gds = gdsSession.GDSType,
                    BookPassengers = bookPassengers,
                    PqsPassengers = pqsPassengers,
                }, ct);
        }
        #endregion

        #region Methods

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return "Check number of PAX and fares";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Number of passengers in the reservation does not match the number of priced passengers.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // With no data there are no details to show, so null is returned.
            if (data == null)
                return null;

            var sb = new StringBuilder();
            // Each non-null passenger becomes "FullName (OriginalPaxType) [PaxIndex]", and entries
            // after the first are joined with CR LF plus a tab. A null or empty array gives the
            // "No passengers" line instead, because ?.Length > 0 is false for null.
            sb.AppendLine(data.BookPassengers?.Length > 0 
                ? "Passengers in the reservation:\n\t" + string.Join("\r\n\t", data.BookPassengers.Where(x => x != null).Select(p => $"{p.FullName} ({p.OriginalPaxType}) [{p.PaxIndex}]"))
                : "No passengers in the reservation.");
            // Append rather than AppendLine leaves the text without a trailing line break. The
            // heading names the pricing record through PqName for the stored GDS.
            sb.Append(data.PqsPassengers?.Length > 0
                ? $"Passengers in the {GdsSession.PqName(data.Gds)}:\n\t" + string.Join("\r\n\t", data.PqsPassengers.Where(x => x != null).Select(p => $"{p.FullName} ({p.OriginalPaxType}) [{p.PaxIndex}]"))
                : $"No passengers in the {GdsSession.PqName(data.Gds)}.");
            return sb.ToString();
        }

        public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Reads Data directly from the event; any other payload type returns false without
            // saving.
            var data = historyEvent.Data as Data;
            if (data == null)
                return Task.FromResult(false);

            // Both arrays are walked in one pass. A null PQ array is treated as empty, and null
            // entries in it are skipped. Passenger objects are changed in place, so the stored
            // event data itself is rewritten.
            foreach (var pax in data.BookPassengers.Concat((data.PqsPassengers ?? new GdsPassenger[0]).Where(x => x != null)))
            {
                // The first destroyed record whose old first and last names both match under
                // PaxNamesComparer supplies the replacement names.
                var destr = destroyed.FirstOrDefault(x => DataFabric.Comparer.PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) &&
                                                          DataFabric.Comparer.PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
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
                    // Without a match the name becomes a generic placeholder. Middle name and
                    // person info are cleared in both branches.
                    pax.LastName = "Passenger";
                    pax.FirstName = null;
                    pax.MiddleName = null;
                    pax.PrintName = "Passenger data removed";
                    pax.PersonInfo = null;
                }
            }
            // The result of saving the rewritten event becomes the cleanup result.
            return historyEvent.SaveAsync(context, false, ct);
        }
        #endregion

        #region Data

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public GdsPassenger[] BookPassengers { get; set; }
            public GdsPassenger[] PqsPassengers { get; set; }
        }
#endregion
    }
}
