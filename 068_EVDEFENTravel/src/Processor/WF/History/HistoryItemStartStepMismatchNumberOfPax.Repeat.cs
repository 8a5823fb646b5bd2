/*
 * Records and renders a history event raised when the number of passengers in a reservation
 * differs from the number of priced passengers, and scrubs personal data from that event on
 * request. Record stores the step id, the GDS type and both passenger arrays, and ShowDetails
 * lists the two arrays one after the other. CleanupPersonalDataAsync rewrites the names on the
 * passenger objects held in the event's Data. It then saves the event through SaveAsync, so the
 * Data must already be attached to historyEvent when cleanup runs.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Travel.DataFabric.Comparer;
using Travel.DataFabric.Gds;
using Processor;
using Processor.History.WF;
using Processor.History;

public class HistoryItemStartStepMismatchNumberOfPax: HistoryItemStepBase
{
    private const int Id = 3044;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepMismatchNumberOfPax(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsPassenger[] bookPassengers, GdsPassenger[] pqsPassengers)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
            BookPassengers = bookPassengers,
            PqsPassengers = pqsPassengers,
        });
    }

    /// <summary>
    /// Fixed short error that does not depend on the payload.
    /// </summary>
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
        if (data == null)
            return null;

        var sb = new StringBuilder();
        // AppendLine ends the booking section, so the PQ section starts on a new line. Null
        // entries are skipped, and a null or empty array gives the "No passengers" text. For
        // example, a passenger with full name N, original type T and index 1 becomes "N (T) [1]".
        sb.AppendLine(data.BookPassengers?.Length > 0 ? "Passengers in the reservation:\n\t" + string.Join("\r\n\t", data.BookPassengers.Where(x => x != null).Select(p => $"{p.FullName} ({p.OriginalPaxType}) [{p.PaxIndex}]")) : "No passengers in the reservation.");
        // Uses the same layout for the priced passengers and names the section with PqName for the
        // stored GDS. Append, rather than AppendLine, leaves no trailing newline.
        sb.Append(data.PqsPassengers?.Length > 0 ? $"Passengers in the {GdsSession.PqName(data.Gds)}:\n\t" + string.Join("\r\n\t", data.PqsPassengers.Where(x => x != null).Select(p => $"{p.FullName} ({p.OriginalPaxType}) [{p.PaxIndex}]")) : $"No passengers in the {GdsSession.PqName(data.Gds)}.");
        return sb.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Reads the payload directly from historyEvent.Data. When it is not this Data type, there
        // is nothing to scrub, and false is returned without saving.
        if (historyEvent.Data is not Data data)
            return Task.FromResult(false);

        // Booking passengers and quote passengers are both rewritten.
        foreach (var pax in data.BookPassengers.Concat((data.PqsPassengers ?? Enumerable.Empty<GdsPassenger>()).Where(x => x != null)))
        {
            // Looks for a replacement by old first and last name using PaxNamesComparer.Default;
            // the first matching entry in destroyed wins.
            var destroyedPax = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
            if (destroyedPax != null)
            {
                // A match takes the replacement last name, first name and print name, while the
                // middle name and person info are cleared.
                pax.LastName = destroyedPax.LastName;
                pax.FirstName = destroyedPax.FirstName;
                pax.MiddleName = null;
                pax.PrintName = destroyedPax.PrintName;
                pax.PersonInfo = null;
            }
            else
            {
                // Without a match, the names are replaced with fixed placeholder text and the
                // personal fields are cleared, so no original name stays on the passenger.
                pax.LastName = "Passenger";
                pax.FirstName = null;
                pax.MiddleName = null;
                pax.PrintName = "Passenger data removed";
                pax.PersonInfo = null;
            }
        }

        // Saves the rewritten event with false as the second argument, and the save task's result
        // becomes the method's result.
        return historyEvent.SaveAsync(context, false, ct);
    }

    public class Data: DataBase
    {
        public GdsEnum Gds { get; set; }
        public GdsPassenger[] BookPassengers { get; set; }
        public GdsPassenger[] PqsPassengers { get; set; }
    }
}
