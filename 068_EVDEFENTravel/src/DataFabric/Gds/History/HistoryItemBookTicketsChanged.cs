/*
 * Records and renders a history event saying that the issued ticket numbers on a reservation
 * changed externally. Record stores the GDS type and the old and new ticket arrays after dropping
 * null, empty and whitespace-only entries. ShowDetails turns the two arrays into two sentences,
 * followed by a note that someone else is probably working on the booking.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemBookTicketsChanged : HistoryItemBase
{
    private const int Id = 4208;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

    public HistoryItemBookTicketsChanged() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, string[] oldActualTicketNumbers,
        string[] newActualTicketNumbers)
    {
        // Both input arrays must be non-null because Where is called on them directly. Filtered
        // copies are stored, so ["1", " ", null] becomes ["1"].
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            OldActualTicketNumbers = oldActualTicketNumbers.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray(),
            NewActualTicketNumbers = newActualTicketNumbers.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray()
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "External tickets change detected.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var stringBuilder = new StringBuilder();
        // Each list takes one of three phrasings: "none" when it is null or empty, a comma-joined
        // list when it has two or more entries, and a singular sentence for exactly one. For
        // example, ["A", "B"] gives "The following tickets were in reservation: A, B."
        if (data.OldActualTicketNumbers == null || data.OldActualTicketNumbers.Length == 0)
            stringBuilder.AppendLine("There were no actual tickets in the reservation.");
        else if (data.OldActualTicketNumbers.Length != 1)
        {
            stringBuilder.Append("The following tickets were in reservation: ");
            stringBuilder.Append(string.Join(", ", data.OldActualTicketNumbers));
            stringBuilder.AppendLine(".");
        }
        else
        {
            stringBuilder.AppendFormat("The reservation had a ticket {0}.\r\n", data.OldActualTicketNumbers[0]);
        }

        if (data.NewActualTicketNumbers == null || data.NewActualTicketNumbers.Length == 0)
            stringBuilder.Append("There are currently no actual tickets on reservation.");
        else if (data.NewActualTicketNumbers.Length != 1)
        {
            stringBuilder.Append("Currently there are the following tickets in the reservation: ");
            stringBuilder.Append(string.Join(", ", data.NewActualTicketNumbers));
            stringBuilder.Append(".");
        }
        else
        {
            stringBuilder.AppendFormat("Currently there is a ticket {0} in the reservation.", data.NewActualTicketNumbers[0]);
        }

        // The old-tickets sentence already ends with a line break but the new-tickets sentence
        // does not, so this AppendLine keeps it apart from the closing note.
        stringBuilder.AppendLine().Append("The booking is probably being processed by someone else at the same time.");
        return stringBuilder.ToString();
    }

    public class Data
    {
        public GdsEnum Gds { get; set; } 
        public string[] OldActualTicketNumbers { get; set; }
        public string[] NewActualTicketNumbers { get; set; }
    }
}
