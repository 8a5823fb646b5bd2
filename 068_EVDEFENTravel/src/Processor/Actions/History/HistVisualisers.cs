/*
 * Builds history-display objects from booking data and writes them into a StringBuilder as plain
 * text or HTML. ReservedSeatsVisualiser collects seat reservations, looks up passenger names and
 * segment descriptions in the booking by tattoo comparers, can overwrite those names during
 * personal-data cleanup, and prints a seat table. SegChainVisualizer writes a segment chain as one
 * itinerary line, marking ARNK gaps. TicketForExchangeVisualizer adds tour code, endorsement and
 * exchange outcome to the base ticket printout. Each is built through its static Create method,
 * then printed.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.Actions.History
{
 public class ReservedSeatsVisualiser
 {
  /// <summary>
  /// Returns null for null or empty input. Only passengers and segments referenced by at least one
  /// seat are kept. For example, seats (A,S1), (A,S2) and (B,S1) give passenger tattoos {A,B} and
  /// segment tattoos {S1,S2}.
  /// </summary>
  public static async Task<ReservedSeatsVisualiser?> CreateAsync(DataContext context, IEnumerable<GdsReservedSeat>? gdsReservedSeats, GdsBooking book, CancellationToken ct = default)
  {
   if (gdsReservedSeats == null) return null;
   // Materialises the sequence once so the later Select calls do not enumerate the source again.
   var reservedSeats = gdsReservedSeats as GdsReservedSeat[] ?? gdsReservedSeats.ToArray();
   if (reservedSeats.Length == 0) return null;
   var paxTattoos = reservedSeats.Select(x => x.PaxTattoo).Distinct().ToArray();
   // Sorting by PaxIndexCryptic happens before insertion, and that sequence sets the P1..Pn
   // numbering in Print. ToDictionary throws if two matched passengers share a PaxIndex.
   var paxes = (await book.GetPassengersAsync(context, false, ct)).Where(x => paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex))).OrderBy(x => x.PaxIndexCryptic).ToDictionary(x => x.PaxIndex, x => x.FullName);
   var segTattoos = reservedSeats.Select(x => x.SegmentTattoo).Distinct().ToArray();
   // Keyed by segment tattoo and ordered by segment number; a duplicate tattoo makes ToDictionary
   // throw.
   var segments = book.GetSegments(context).Where(x => segTattoos.Any(t => SegmentTattoosComparer.Default.Equals(x.Tattoo, t))).OrderBy(x => x.SegmentNumber).ToDictionary(x => x.Tattoo, x => x.ToHumanString(false));
   return new ReservedSeatsVisualiser
   {
    PaxNames = paxes,
    Segments = segments,
    Seats = reservedSeats.Select(reservedSeat => new Data
    {
     PaxTattoo = reservedSeat.PaxTattoo,
     SegTattoo = reservedSeat.SegmentTattoo,
     Seat = reservedSeat.SeatNumber,
     Status = reservedSeat.Status,
     PadisCodes = reservedSeat.PadisSeatCodes
    }).ToArray()

   };
  }

  public required Dictionary<string, string> PaxNames { get; set; }
  public required Dictionary<string, string> Segments { get; set; }
  public required Data[] Seats { get; set; }

  /// <summary>
  /// Replaces every stored name with the PrintName of the matching destroyed-passenger record. The
  /// work is synchronous; the result is wrapped in a completed task and is true when at least one
  /// name changed.
  /// </summary>
  public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
  {
   var dataChanged = false;
   foreach (var pair in PaxNames)
   {
    var destroyedData = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pair.Key)); ;
    // Passengers with no matching destroyed record still get the fixed fallback text.
    var searchedPrintName = destroyedData?.PrintName ?? "Passenger data removed";
    if (pair.Value != searchedPrintName)
    {
     PaxNames[pair.Key] = searchedPrintName;
     dataChanged = true;
    }
   }
   return Task.FromResult(dataChanged);
  }

  public void Print(StringBuilder sb, bool asHtml)
  {
   // With one passenger, the name is written as a heading. The table then has a segment column, a
   // seat column and a status column, all with empty headers.
   if (PaxNames.Count == 1)
   {
    if (asHtml)
     sb.Paragraph(PaxNames.First().Value, 0);
    else
     sb.AppendLine(PaxNames.First().Value);
    TextTable table = new(null, new string?[3]);
    foreach (var pair in Segments)
    {
     // Takes the first seat on the segment whatever its passenger; with a single passenger that is
     // theirs. A segment with no seat gives null seat and status cells.
     var seat = Seats.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key));
     table.Add(pair.Value, seat?.Seat, seat?.Status);
    }
    if (asHtml)
     table.PrintHtml(sb);
    else
     table.Print(sb);
   }
   else
   {
    // With several passengers, a legend such as "P1: name" is written first. Each passenger then
    // gets a column keyed by the same index.
    var keys = PaxNames.Keys.ToArray();
    List<string?> headers = new() { null };
    for (int i = 0; i < keys.Length; i++)
    {
     headers.Add($"P{i + 1}");
     if (asHtml)
      sb.LineStart(0).Text(HistoryHtmlStyleEnum.Description, $"P{i + 1}").Append(": ").Append(WebUtility.HtmlEncode(PaxNames[keys[i]])).LineEnd();
     else
      sb.Append($"P{i + 1}: ").AppendLine(PaxNames[keys[i]]);
    }
    TextTable table = new(null, headers.ToArray());
    foreach (var pair in Segments)
    {
     List<string?> row = new() { pair.Value };
     foreach (var paxTattoo in keys)
     {
      var seat = Seats.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key) && PaxTattoosComparer.Default.Equals(s.PaxTattoo, paxTattoo));
      // Concatenating nulls yields " " for a missing seat, while a present seat gives, for
      // example, "12A HK".
      row.Add(seat?.Seat + " " + seat?.Status);
     }
     table.Add(row.ToArray());
    }
    if (asHtml)
     table.PrintHtml(sb);
    else
     table.Print(sb);
   }
  }

  /// <summary>
  /// Flattened copy of one reservation, taken from GdsReservedSeat in CreateAsync.
  /// </summary>
  public class Data
  {
   public required string? PaxTattoo { get; set; }
   public required string? SegTattoo { get; set; }
   public required string? Seat { get; set; }
   public required string? Status { get; set; }
   public required string?[] PadisCodes { get; set; }
  }
 }

 public class SegChainVisualizer
 {
  /// <summary>
  /// Returns null only for a null chain. The collection expression copies the elements into a new
  /// array, so later edits to the list do not change Items.
  /// </summary>
  [return: NotNullIfNotNull("chain")]
  public static SegChainVisualizer? Create(IReadOnlyList<SegChainItem>? chain)
  {
   if (chain == null) return null;
   return new SegChainVisualizer { Items = [.. chain] };
  }

  public required SegChainItem[] Items { get; set; }

  /// <summary>
  /// Writes the chain on one line. Despite its name, isLastArnk means "something was already
  /// written that needs a separator". For example, items A→B, an unmarked ARNK and C→D print "A→B :
  /// ARNK : C→D". A marked ARNK prints " [ARNK] " and resets the flag, giving "A→B [ARNK] C→D".
  /// </summary>
  public void Print(StringBuilder sb)
  {
   var isLastArnk = false;
   foreach (var item in Items)
   {
    if (item.IsArunk)
    {
     if (item.ArrivalCityMarked || item.DepartureCityMarked)
     {
      sb.Append(" [ARNK] ");
      isLastArnk = false;
     }
     else
     {
      if (isLastArnk) sb.Append(" : "); else isLastArnk = true;
      sb.Append("ARNK");
     }
    }
    else
    {
     if (isLastArnk) sb.Append(" : "); else isLastArnk = true;
     if (!string.IsNullOrEmpty(item.DepartureCityCode))
      sb.Append('(').Append(item.DepartureCityCode).Append(')');
     // A car with the same pickup and drop-off airport shows that airport only once.
     if (item.IsCar)
     {
      if (item.DepartureAirportCode == item.ArrivalAirportCode)
       sb.Append(item.DepartureAirportCode).Append(" CAR");
      else
       sb.Append(item.DepartureAirportCode).Append(" CAR ").Append(item.ArrivalAirportCode);
     }
     else
      sb.Append(item.DepartureAirportCode).Append('→').Append(item.ArrivalAirportCode);
     if (!string.IsNullOrEmpty(item.ArrivalCityCode))
      sb.Append('(').Append(item.ArrivalCityCode).Append(')');
     if (!string.IsNullOrEmpty(item.Status))
      sb.Append('[').Append(item.Status).Append(']');
    }
   }
  }

  /// <summary>
  /// Same separator logic as Print, but codes are wrapped in styles. Marked city codes are written
  /// with the NeedAttention style, and a marked ARNK is padded with non-breaking spaces.
  /// </summary>
  public void PrintHtml(StringBuilder sb)
  {
   var isLastArnk = false;
   foreach (var item in Items)
   {
    if (item.IsArunk)
    {
     if (item.ArrivalCityMarked || item.DepartureCityMarked)
     {
      sb.Append("&nbsp;").Text(HistoryHtmlStyleEnum.NeedAttentionAsRow, "[ARNK]").Append("&nbsp;");
      isLastArnk = false;
     }
     else
     {
      if (isLastArnk) sb.Append(" : "); else isLastArnk = true;
      sb.Text(HistoryHtmlStyleEnum.Code, "ARNK");
     }
    }
    else
    {
     if (isLastArnk) sb.Append(" : "); else isLastArnk = true;
     if (!string.IsNullOrEmpty(item.DepartureCityCode))
     {
      sb.Append('(');
      if (item.DepartureCityMarked) sb.Text(HistoryHtmlStyleEnum.NeedAttention, item.DepartureCityCode); else sb.Text(HistoryHtmlStyleEnum.Code, item.DepartureCityCode);
      sb.Append(')');
     }
     if (item.IsCar)
     {
      if (item.DepartureAirportCode == item.ArrivalAirportCode)
       sb.Text(HistoryHtmlStyleEnum.Code, item.DepartureAirportCode).Text(HistoryHtmlStyleEnum.Code, " CAR ");
      else
       sb.Text(HistoryHtmlStyleEnum.Code, item.DepartureAirportCode).Text(HistoryHtmlStyleEnum.Code, " CAR ").Text(HistoryHtmlStyleEnum.Code, item.ArrivalAirportCode);
     }
     else
      sb.Text(HistoryHtmlStyleEnum.Code, item.DepartureAirportCode).ArrowRight().Text(HistoryHtmlStyleEnum.Code, item.ArrivalAirportCode);
     if (!string.IsNullOrEmpty(item.ArrivalCityCode))
     {
      sb.Append('(');
      if (item.ArrivalCityMarked) sb.Text(HistoryHtmlStyleEnum.NeedAttention, item.ArrivalCityCode); else sb.Text(HistoryHtmlStyleEnum.Code, item.ArrivalCityCode);
      sb.Append(')');
     }
     if (!string.IsNullOrEmpty(item.Status))
      sb.Text(HistoryHtmlStyleEnum.Description, "[").Text(HistoryHtmlStyleEnum.Description, item.Status).Text(HistoryHtmlStyleEnum.Description, "]");
    }
   }
  }

 }

 public class TicketForExchangeVisualizer : TicketVisualizer
 {
  /// <summary>
  /// Copies ticket identity and coupon data, plus the exchange settings. An Unsynchronized state is
  /// stored as null.
  /// </summary>
  public static TicketForExchangeVisualizer Create(TicketForExchange ticketForExchange, bool withFarebasis, bool withBaggage)
  {
   var ticket = ticketForExchange.Ticket;
   var cp = CouponVisualizer.Create(ticket.Coupons, withFarebasis, withBaggage);
   return new TicketForExchangeVisualizer
   {
    DisplayNumber = ticket.DisplayTicketNo,
    Carrier = ticket.CarrierCode,
    PaxFirstname = ticket.PaxFirstname,
    PaxLastname = ticket.PaxSurname,
    Data = cp.Data,
    SyncState = ticket.SyncState == SyncStateEnum.Unsynchronized ? null : ticket.SyncState,
    SyncError = ticket.LastSyncError,
    TourCode = ticketForExchange.TourCode,
    Endorsement = ticketForExchange.Endorsement,
    SchdChngFlight = ticketForExchange.SchdChngFlight,
    Exchanged = ticketForExchange.Exchanged,
    Error = ticketForExchange.Error,
   };
  }

  public string? TourCode { get; set; }
  public string? Endorsement { get; set; }
  public string? SchdChngFlight { get; set; }
  public bool? Exchanged { get; set; }
  public string? Error { get; set; }

  /// <summary>
  /// Prints without the exchange-outcome line.
  /// </summary>
  public void Print(StringBuilder sb, int indentLevel = 0)
  {
   Print(sb, false, indentLevel);
  }
  /// <summary>
  /// Output order is base ticket text, tour code, endorsement, the calculated variable (always
  /// written), the optional state line, and a blank line.
  /// </summary>
  public void Print(StringBuilder sb, bool showState, int indentLevel = 0)
  {
   base.Print(sb, indentLevel);
   if (TourCode is not null)
   {
    AppendIndent();
    sb.AppendFormat("Use Tourcode: {0}\n", TourCode);
   }
   if (Endorsement is not null)
   {
    AppendIndent();
    var endors = Endorsement;
    // The placeholder match is case-sensitive here, whereas PrintHtml ignores case. If
    // SchdChngFlight is null, Replace removes the placeholder.
    if (endors.IndexOf("[SchdChngFlight]", StringComparison.InvariantCulture) >= 0)
    {
     endors = endors.Replace("[SchdChngFlight]", SchdChngFlight);
    }
    sb.AppendFormat("Use Endorsement: {0}\n", endors);
   }
   AppendIndent();
   sb.AppendFormat("Calculated [SchdChngFlight] variable: {0}\n", SchdChngFlight);
   if (showState)
   {
    AppendIndent(indentLevel + 1);
    // Three-state result: true, false or null (not processed). The error branch uses AppendFormat
    // without a newline, so the AppendLine below ends that line.
    if (Exchanged == true) sb.AppendLine("Exchanged."); else if (Exchanged == false) sb.AppendFormat("Error: {0}", Error); else sb.AppendLine("Not processed.");
   }
   sb.AppendLine();

   // Uses four spaces per level and nothing at level 0. The state line passes indentLevel + 1 to
   // sit one level deeper.
   void AppendIndent(int? lvl = null)
   {
    lvl ??= indentLevel;
    if (lvl.Value == 0) return;
    sb.Append(' ', lvl.Value * 4);
   }
  }

  public void PrintHtml(StringBuilder sb, int indentLevel = 0)
  {
   PrintHtml(sb, false, indentLevel);
  }
  /// <summary>
  /// Unlike the text version, this skips whitespace-only tour code and endorsement values,
  /// HTML-encodes them, and adds no trailing blank line.
  /// </summary>
  public void PrintHtml(StringBuilder sb, bool showState, int indentLevel = 0)
  {
   base.PrintHtml(sb, indentLevel);
   if (!string.IsNullOrWhiteSpace(TourCode))
    sb.LineStart(0).Append("Use Tourcode: ").Append(WebUtility.HtmlEncode(TourCode)).LineEnd();
   if (!string.IsNullOrWhiteSpace(Endorsement))
   {
    var endors = Endorsement;
    if (endors.IndexOf("[SchdChngFlight]", StringComparison.OrdinalIgnoreCase) >= 0)
    {
     endors = endors.Replace("[SchdChngFlight]", SchdChngFlight, StringComparison.OrdinalIgnoreCase);
    }
    sb.LineStart(0).Append("Use Endorsement: ").Append(WebUtility.HtmlEncode(endors)).LineEnd();
   }
   // A null SchdChngFlight is written as empty text.
   sb.LineStart(0).Append("Calculated [SchdChngFlight] variable: ").Append(WebUtility.HtmlEncode(SchdChngFlight ?? "")).LineEnd();
   if (showState)
   {
    if (Exchanged == true) sb.Line("Exchanged.", indentLevel + 1); else if (Exchanged == false) sb.Line("Error: " + Error, indentLevel + 1); else sb.Line("Not processed.", indentLevel + 1);
   }
  }
 }
}
