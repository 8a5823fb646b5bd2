using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Ticket shown in history: number, carrier, passenger, sync state and its coupons. The object is
/// stored as JSON with the history event.
/// </summary>
public class TicketVisualizer
{
    /// <summary>
    /// A sync state of NoData is not stored, so nothing is printed for it.
    /// </summary>
    public static TicketVisualizer Create(GdsTicket ticket, bool withFarebasis = false, bool withBaggage = false)
    {
        var cp = CouponVisualizer.Create(ticket.Coupons, withFarebasis, withBaggage);
        return new TicketVisualizer
        {
            DisplayNumber = ticket.DisplayTicketNo,
            Carrier = ticket.CarrierCode,
            PaxFirstname = ticket.PaxFirstname,
            PaxLastname = ticket.PaxSurname,
            Data = cp.Data,
            SyncState = ticket.SyncState == SyncStateEnum.Unsynchronized ? null : ticket.SyncState,
            SyncError = ticket.LastSyncError,
        };
    }

    /// <summary>
    /// Visualizers of the booking's tickets; a ticket that cannot be read in full is left out.
    /// </summary>
    public static async Task<TicketVisualizer[]> CreateAsync(DataContext context, GdsBooking book, bool withFarebasis, bool withBaggage, CancellationToken ct)
    {
        var result = new List<TicketVisualizer>();
        var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
        foreach (var tiny in tickets ?? [])
        {
            var ticket = await ObjectFabric.GetObjectAsync<GdsTicket>(tiny.TicketNo, context, false, ct).ConfigureAwait(false);
            if (ticket != null)
                result.Add(Create(ticket, withFarebasis, withBaggage));
        }

        return result.ToArray();
    }

    public string DisplayNumber { get; set; }
    public string Carrier { get; set; }
    public string PaxFirstname { get; set; }
    public string PaxLastname { get; set; }
    public CouponVisualizer.CouponData[] Data { get; set; }
    public SyncStateEnum? SyncState { get; set; }
    public string SyncError { get; set; }

    private string Title => $"Ticket {DisplayNumber} {Carrier} {PaxLastname}/{PaxFirstname}";

    private string SyncText => SyncState == null ? null
        : string.IsNullOrWhiteSpace(SyncError) ? $"Sync state: {SyncState}" : $"Sync state: {SyncState}, {SyncError}";

    /// <summary>
    /// Four spaces per indent level; the coupons go one level deeper.
    /// </summary>
    public void Print(StringBuilder sb, int indent = 0)
    {
        sb.Append(' ', indent * 4).AppendLine(Title);
        if (SyncText != null)
            sb.Append(' ', indent * 4).AppendLine(SyncText);
        CouponVisualizer.Create(Data ?? []).Print(sb, indent + 1);
    }

    public void PrintHtml(StringBuilder sb, int indent = 0)
    {
        sb.Line(Title, indent);
        if (SyncText != null)
            sb.Line(SyncText, indent);
        CouponVisualizer.Create(Data ?? []).Print(sb, indent + 1, asHtml: true);
    }

    /// <summary>
    /// Replaces the passenger name by the new name of the matching destroyed passenger, or by a
    /// placeholder, and drops the sync error, which may hold personal data. A name already
    /// anonymised ("Passenger...") is left as is and false is returned.
    /// </summary>
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        if (PaxLastname?.StartsWith("Passenger") == true)
            return Task.FromResult(false);

        var trg = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(x.OldLastName, PaxLastname)
            && PaxNamesComparer.Default.Equals(x.OldFirstName, PaxFirstname));

        PaxLastname = trg?.LastName ?? "Passenger";
        PaxFirstname = trg?.FirstName ?? "data removed";
        SyncError = null;

        return Task.FromResult(true);
    }
}
