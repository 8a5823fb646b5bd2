/*
 * Records and displays an informational history entry, with id 7144, listing flight segments that
 * changed since a previously saved state. RecordAsync stores the condition id, the time of that
 * saved state and a copy of the change list, and records with no GDS session. ShowDetails and
 * ShowHtmlDetails read the Data back and share PrepareTextTable, which lays out each change as a
 * pair of rows, previous and new, in an 11-column table. The two methods differ only in producing
 * text or HTML. Each row holds a label, the segment fields, a spacer and a summary of what
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasFlightSegmentChanges : HistoryItemConditionBase
{
    private const int Id = 7144;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasFlightSegmentChanges()
        : base(Id, ItemClass)
    { }

    public static Task RecordAsync(
        DataContext context,
        HasFlightSegmentChangesCondition condition,
        DateTime lastSave,
        List<HasFlightSegmentChangesCondition.SegmentChange> changes,
        CancellationToken ct)
    {
        // ToArray copies the changes list, so the stored Data does not share the caller's list.
        return FastRecordAsync(context, Id, ItemClass, null,
            new Data
            {
                ConditionId = condition.Id,
                PrevDataTime = lastSave,
                Changes = changes.ToArray()
            }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Has flight segments changes.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var textTable = PrepareTextTable(data);
        var sb = new StringBuilder();
        // PrevDataTime comes from lastSave at recording time and tells the reader which earlier
        // state the rows are compared against.
        sb.Append("Compared against the state as of ").Append(BelbeRix.DateTimeHelper.ToSmartStringUtc(data.PrevDataTime, CultureDomain.UnitedKingdomCultureInfo)).AppendLine(".");

        textTable.Print(sb, false, false, true);

        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var textTable = PrepareTextTable(data);
        var sb = new StringBuilder();
        sb.ParagraphStart().Append("Compared against the state as of ").Append(BelbeRix.DateTimeHelper.ToSmartStringUtc(data.PrevDataTime, CultureDomain.UnitedKingdomCultureInfo)).Append('.').ParagraphEnd();
        textTable.PrintHtml(sb, false, false, true, classes: @"hs-table");
        return sb.ToString();
    }

    private static TextTable PrepareTextTable(Data data)
    {
        // Only the last column has a heading. The cells run as label, carrier, flight number,
        // booking class, route, date, departure time, arrival time, status, a spacer and the
        // change summary, so every row built below must hold exactly 11 cells.
        TextTable textTable = new TextTable(null, new string[] { null!, null!, null!, null!, null!, null!, null!, null!, null!, null!, "Changes" });
        textTable.TitleTextAligns[2] = TextAlignEnum.Center;
        textTable.TitleTextAligns[5] = TextAlignEnum.Center;
        textTable.CellClasses[0] = @"hs-muted-text";
        textTable.CellClasses[10] = @"hs-muted-text";
        // The loop starts at 1, so every column after the label column ends up with the monotype
        // class.
        for (int i = 1; i < textTable.CellClasses.Length; i++)
        {
            textTable.CellClasses[i] = @"hs-monotype";
        }

        // These three lists are reused for every change and cleared at the start of each pass.
        List<TextTable.Cell> newCellList = new(11);
        List<TextTable.Cell> prevCellList = new(11);
        List<string> changeList = new(7);

        foreach (var change in data.Changes)
        {
            prevCellList.Clear();
            newCellList.Clear();

            prevCellList.Add(new("Prev"));
            newCellList.Add(new("New"));

            changeList.Clear();

            // Deleted is checked before Added, so a change carrying both flags is shown as
            // deleted. A deleted segment fills the Prev row from change.Segment, and the New row
            // is blank apart from a final 'Deleted' cell.
            if (change.ChangeType.HasFlag(HasFlightSegmentChangesCondition.SegmentPartEnum.Deleted))
            {
                changeList.Add(@"Deleted");

                prevCellList.Add(new(change.Segment.MarketingCarrierCode));
                prevCellList.Add(new(change.Segment.FlightNumber));
                prevCellList.Add(new(change.Segment.ReservationClassCode));
                prevCellList.Add(new(change.Segment.DepartureCode + change.Segment.ArrivalCode));
                // Dates with a year of 2000 or earlier, including the default DateTime, are shown
                // as empty cells. A set date such as 5 March prints as 05MAR.
                prevCellList.Add(new(change.Segment.DepartureDateTime.Year > 2000 ? change.Segment.DepartureDateTime.ToString(@"ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant() : null));
                prevCellList.Add(new(change.Segment.DepartureDateTime.Year > 2000 ? change.Segment.DepartureDateTime.ToString(@"HH:mm") : null));
                // A '*' marks arrival on a later calendar day: departing 23:10 on 05MAR and
                // arriving 01:20 on 06MAR gives 01:20*.
                prevCellList.Add(new(change.Segment.ArrivalDateTime.Year > 2000 ? change.Segment.ArrivalDateTime.ToString(@"HH:mm") + (change.Segment.ArrivalDateTime.Date > change.Segment.DepartureDateTime.Date ? "*" : null) : null));
                prevCellList.Add(new(change.Segment.Status));
                prevCellList.Add(new(@" "));
                prevCellList.Add(new(@""));

                for (int i = 0; i < 9; i++)
                {
                    newCellList.Add(new(@""));
                }

                newCellList.Add(new(@"Deleted",
                    HtmlClass: @"hs-muted-text"));

            }
            else if (change.ChangeType.HasFlag(HasFlightSegmentChangesCondition.SegmentPartEnum.Added))
            {
                changeList.Add(@"Added");

                // An added segment gets an empty Prev row, made of the label plus 10 blanks, and
                // the full segment in the New row.
                for (int i = 0; i < 10; i++)
                {
                    prevCellList.Add(new(@""));
                }

                newCellList.Add(new(change.Segment.MarketingCarrierCode));
                newCellList.Add(new(change.Segment.FlightNumber));
                newCellList.Add(new(change.Segment.ReservationClassCode));
                newCellList.Add(new(change.Segment.DepartureCode + change.Segment.ArrivalCode));
                newCellList.Add(new(change.Segment.DepartureDateTime.Year > 2000 ? change.Segment.DepartureDateTime.ToString(@"ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant() : null));
                newCellList.Add(new(change.Segment.DepartureDateTime.Year > 2000 ? change.Segment.DepartureDateTime.ToString(@"HH:mm") : null));
                newCellList.Add(new(change.Segment.ArrivalDateTime.Year > 2000 ? change.Segment.ArrivalDateTime.ToString(@"HH:mm") + (change.Segment.ArrivalDateTime.Date > change.Segment.DepartureDateTime.Date ? "*" : null) : null));
                newCellList.Add(new(change.Segment.Status));
                newCellList.Add(new(@" "));
                newCellList.Add(new(@"Added"));
            }
            else
            {
                // For a modified segment the Prev row shows the compared segment in full. The New
                // row fills a cell only when that part is flagged as changed, and unflagged cells
                // are null. When ComparedSegment is null, the Prev cells hold no text.
                prevCellList.Add(new(change.ComparedSegment?.MarketingCarrierCode));
                prevCellList.Add(new(change.ComparedSegment?.FlightNumber));

                if (change.ChangeType.HasFlag(HasFlightSegmentChangesCondition.SegmentPartEnum.Flight))
                {
                    changeList.Add(@"Flight");
                    newCellList.Add(new(change.Segment.MarketingCarrierCode));
                    newCellList.Add(new(change.Segment.FlightNumber));
                }
                else
                {
                    newCellList.Add(null);
                    newCellList.Add(null);
                }

                prevCellList.Add(new(change.ComparedSegment?.ReservationClassCode ?? @""));

                if (change.ChangeType.HasFlag(HasFlightSegmentChangesCondition.SegmentPartEnum.ResClass))
                {
                    changeList.Add(@"Booking class");
                    newCellList.Add(new(change.Segment.ReservationClassCode ?? @""));
                }
                else
                {
                    newCellList.Add(null);
                }

                prevCellList.Add(new(change.ComparedSegment?.DepartureCode + change.ComparedSegment?.ArrivalCode));
                // The route has no change flag, so the New row never shows it for a modified
                // segment.
                newCellList.Add(null);

                prevCellList.Add(new(change.ComparedSegment?.DepartureDateTime.Year > 2000 ? change.ComparedSegment.DepartureDateTime.ToString(@"ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant() : null));
                if (change.ChangeType.HasFlag(HasFlightSegmentChangesCondition.SegmentPartEnum.Date))
                {
                    changeList.Add(@"Departure date");

                    if (change.Segment.DepartureDateTime.Year > 2000)
                        newCellList.Add(new(change.Segment.DepartureDateTime.ToString(@"ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant()));
                    else
                        newCellList.Add(null);
                }
                else
                {
                    newCellList.Add(null);
                }

                prevCellList.Add(new(change.ComparedSegment?.DepartureDateTime.Year > 2000 ? change.ComparedSegment.DepartureDateTime.ToString(@"HH:mm") : null));
                if (change.ChangeType.HasFlag(HasFlightSegmentChangesCondition.SegmentPartEnum.DepTime))
                {
                    changeList.Add(@"Departure time");

                    if (change.Segment.DepartureDateTime.Year > 2000)
                        newCellList.Add(new(change.Segment.DepartureDateTime.ToString(@"HH:mm", CultureInfo.InvariantCulture)));
                    else
                        newCellList.Add(null);
                }
                else
                {
                    newCellList.Add(null);
                }

                prevCellList.Add(new(change.ComparedSegment?.ArrivalDateTime.Year > 2000 ? change.ComparedSegment.ArrivalDateTime.ToString(@"HH:mm") + (change.ComparedSegment.ArrivalDateTime.Date > change.ComparedSegment.DepartureDateTime.Date ? "*" : null) : null));
                if (change.ChangeType.HasFlag(HasFlightSegmentChangesCondition.SegmentPartEnum.ArrTime))
                {
                    changeList.Add(@"Arrival time");

                    if (change.Segment.ArrivalDateTime.Year > 2000)
                        newCellList.Add(new(change.Segment.ArrivalDateTime.ToString(@"HH:mm", CultureInfo.InvariantCulture) + (change.Segment.ArrivalDateTime.Date > change.Segment.DepartureDateTime.Date ? "*" : null)));
                    else
                        newCellList.Add(null);
                }
                else
                {
                    newCellList.Add(null);
                }

                prevCellList.Add(new(change.ComparedSegment?.Status));
                // Status has no flag of its own. It is shown in the New row whenever the new
                // status is set and differs from the compared one.
                if (change.Segment.Status != null && change.ComparedSegment?.Status != change.Segment.Status)
                    newCellList.Add(new(change.Segment.Status ?? ""));
                else
                    newCellList.Add(null);

                prevCellList.Add(new(@" "));
                newCellList.Add(new(@" "));

                prevCellList.Add(null);
                // The summary joins the labels collected above in flag order; for example, the
                // Flight and DepTime flags give 'Flight, Departure time'. For deleted and added
                // segments the label sits in the last cell of the New row instead.
                newCellList.Add(new(string.Join(", ", changeList)));
            }

            // The previous row is always added before the new one, so rows come in pairs, one pair
            // per change.
            textTable.AddRow(prevCellList);
            textTable.AddRow(newCellList);
        }

        return textTable;
    }

    public class Data : HistoryItemConditionBase.DataBase
    {
        /// <summary>
        /// Time of the saved state that the changes were measured against. It is shown in the
        /// details header.
        /// </summary>
        public DateTime PrevDataTime { get; init; }
        public required HasFlightSegmentChangesCondition.SegmentChange[] Changes { get; init; }
    }
}
