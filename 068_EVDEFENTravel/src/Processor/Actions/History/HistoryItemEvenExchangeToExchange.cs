/*
 * Records and renders the history event for tickets that are ready for an even exchange. The
 * obsolete item only renders stored Data: a TicketForExchange array and coupon-check results. The
 * V2 item's RecordAsync converts the tickets and differences into visualizer objects before
 * storing them. Its ShowDetails and ShowHtmlDetails read that Data back through GetData, and still
 * print the obsolete ToExchange array when a stored event carries one. CleanupPersonalDataAsync
 * rewrites passenger names in both arrays and saves the event only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
// ReSharper disable InconsistentNaming

// ReSharper disable NonReadonlyMemberInGetHashCode

// ReSharper disable EmptyNamespace

namespace EVDEFEN.Travel.Processor.Actions.History
{
  [Obsolete("Obsolete")]
  public class HistoryItemEvenExchangeToExchange : HistoryItemBase
  {
    private const int Id = 5108;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemEvenExchangeToExchange() : base(Id, ItemClass, SpecialIndicatorEnum.Null) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "Ready for even exchange.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      // Returns null when Data, ToExchange, or every ticket is missing, so coupon differences are
      // never shown on their own: an empty ToExchange with two differences yields null.
      if ((d?.ToExchange?.Length ?? 0) == 0)
        return null;
      var sb = new StringBuilder();
      // showState is false here, so the Exchanged/Error state lines are never part of this item's
      // details.
      DisplayTicketForExchange(sb, d.ToExchange, false);
      if (d?.Differences?.Any() == true)
      {
        sb.AppendLine("The result of the coupons check:");
        HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(d.Differences, sb);
        sb.AppendLine();
      }

      return sb.ToString();
    }

    public class Data
    {
      public TicketForExchange[] ToExchange { get; set; }

      public HasMismatchedCouponsCondition.TicketResult[] Differences { get; set; }
    }

    /// <summary>
    /// Public static helper that appends one block per ticket: Eltatra segments, the ticket line,
    /// tour code, endorsement, the computed variable, optional state and a blank line. A null array
    /// appends nothing. Every element and its Ticket must be non-null, because the ticket line
    /// dereferences tfe.Ticket.
    /// </summary>
    public static void DisplayTicketForExchange(StringBuilder sb, TicketForExchange[] ticketForExchange, bool showState = false)
    {
      if (ticketForExchange == null) return;

      foreach (var tfe in ticketForExchange)
      {
        // Only for Eltatra tickets, the candidate segments of all differences are listed before
        // the ticket. candidates is null only when Differences is null, so an empty sequence still
        // prints the "Segments:" heading.
        if (tfe.Ticket?.Gds?.IsEltatraGds() == true)
        {
          var candidates = tfe.Differences?.Where(d => d.CandidateSegments != null).SelectMany(d => d.CandidateSegments ?? Array.Empty<IFlightSegment>());
          if (candidates != null)
          {
            sb.AppendLine();
            sb.AppendLine("Segments:");

            var visualizer = FlightSegmentVisualizer.Create(candidates, false, false);
            visualizer.Print(sb, 0, false);
            sb.AppendLine();
          }
        }

        sb.AppendLine(tfe.Ticket.ToString(true));

        if (tfe.TourCode != null)
          sb.AppendFormat("Use Tourcode: {0}\n", tfe.TourCode);

        if (tfe.Endorsement != null)
        {
          var endorsement = tfe.Endorsement;
          // Replace substitutes every occurrence of the placeholder, so "VALID ON
          // [SchdChngFlight]" with SchdChngFlight "AB100" prints "VALID ON AB100".
          if (endorsement.IndexOf("[SchdChngFlight]", StringComparison.InvariantCulture) >= 0)
          {
            endorsement = endorsement.Replace("[SchdChngFlight]", tfe.SchdChngFlight);
          }

          sb.AppendFormat("Use Endorsement: {0}\n", endorsement);
        }
        // Printed for every ticket, even without an endorsement; a null SchdChngFlight formats as
        // an empty value.
        sb.AppendFormat("Calculated [SchdChngFlight] variable: {0}\n", tfe.SchdChngFlight);

        if (showState)
        {
          // Exchanged is a nullable bool: true means exchanged, false prints the stored Error, and
          // null means not processed.
          if (tfe.Exchanged == true)
            sb.AppendLine("\tExchanged.");
          else if (tfe.Exchanged == false)
            sb.AppendFormat("\tError: {0}\n", tfe.Error);
          else
            sb.AppendLine("\tNot processed.");
        }

        sb.AppendLine();
      }
    }
  }

  public class HistoryItemEvenExchangeToExchangeV2 : HistoryItemBase
  {
    private const int Id = 5502;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemEvenExchangeToExchangeV2() : base(Id, ItemClass, SpecialIndicatorEnum.Null) { }

    /// <summary>
    /// Stores visualizers built at record time rather than raw tickets, so ToExchange stays unset
    /// for new events. toExchange must be non-null because LINQ Select throws on a null source.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, TicketForExchange[] toExchange,
      HasMismatchedCouponsCondition.TicketResultV2[] differences, CancellationToken ct)
      => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data()
      {
        Ready = toExchange.Select(x => TicketForExchangeVisualizer.Create(x, true, true)).ToArray(),
        Differences = CouponSegmentCompareResultVisualizer.Create(differences, false, false)
      }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "Ready for even exchange.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      // Unlike the obsolete item, an event whose Data has nothing to show returns an empty string
      // rather than null.
      if (d == null)
        return null;
      var sb = new StringBuilder();

      // A null ToExchange makes the lifted comparison false, so only a non-empty legacy array is
      // printed, ahead of the Ready entries.
      if (d.ToExchange?.Length > 0)
        DisplayTicketForExchange(sb, d.ToExchange, false);

      if (d.Ready != null)
      {
        foreach (var r in d.Ready)
        {
          r.Print(sb, false);
        }
      }

      // The heading and block appear only when Results has at least one entry.
      if (d.Differences?.Results?.Length>0)
      {
        sb.AppendLine("The result of the coupons check:");
        d.Differences.Print(sb, 0, false);
        sb.AppendLine();
      }

      return sb.ToString();
    }

    /// <summary>
    /// Same as the public helper in the obsolete class, but without the Eltatra segment listing.
    /// </summary>
    private static void DisplayTicketForExchange(StringBuilder sb, TicketForExchange[] ticketForExchange, bool showState)
    {
      if (ticketForExchange == null) return;

      foreach (var tfe in ticketForExchange)
      {
        sb.AppendLine(tfe.Ticket.ToString(true));

        if (tfe.TourCode != null)
          sb.AppendFormat("Use Tourcode: {0}\n", tfe.TourCode);

        if (tfe.Endorsement != null)
        {
          var endorsement = tfe.Endorsement;
          if (endorsement.IndexOf("[SchdChngFlight]", StringComparison.InvariantCulture) >= 0)
          {
            endorsement = endorsement.Replace("[SchdChngFlight]", tfe.SchdChngFlight);
          }

          sb.AppendFormat("Use Endorsement: {0}\n", endorsement);
        }

        sb.AppendFormat("Calculated [SchdChngFlight] variable: {0}\n", tfe.SchdChngFlight);

        if (showState)
        {
          if (tfe.Exchanged == true)
            sb.AppendLine("\tExchanged.");
          else if (tfe.Exchanged == false)
            sb.AppendFormat("\tError: {0}", tfe.Error);
          else
            sb.AppendLine("\tNot processed.");
        }

        sb.AppendLine();
      }
    }

    /// <summary>
    /// HTML counterpart of ShowDetails; it prints the same three sections in the same order.
    /// </summary>
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      if (d == null)
        return null;
      var sb = new StringBuilder();

      if (d.ToExchange?.Length > 0)
        DisplayTicketForExchangeHtml(sb, d.ToExchange);

      if (d.Ready != null)
      {
        foreach (var r in d.Ready)
        {
          r.PrintHtml(sb, false);
        }
      }

      if (d.Differences?.Results?.Length>0)
      {
        sb.Paragraph("The result of the coupons check:");
        d.Differences.Print(sb, 1, true);
      }

      return sb.ToString();
    }

    /// <summary>
    /// HTML version of the ticket block; it has no state lines and no blank line between tickets.
    /// Every Ticket must be non-null.
    /// </summary>
    private static void DisplayTicketForExchangeHtml(StringBuilder sb, TicketForExchange[] ticketForExchange)
    {
      if (ticketForExchange == null)
        return;

      foreach (var tfe in ticketForExchange)
      {
        tfe.Ticket.PrintHtml(sb, 0);

        if (tfe.TourCode != null)
          sb.LineStart().Append("Use Tourcode: ").Append(tfe.TourCode).LineEnd();

        if (tfe.Endorsement != null)
        {
          var endorsement = tfe.Endorsement;
          if (endorsement.IndexOf("[SchdChngFlight]", StringComparison.InvariantCulture) >= 0)
          {
            endorsement = endorsement.Replace("[SchdChngFlight]", tfe.SchdChngFlight);
          }

          sb.LineStart().Append("Use Endorsement: ").Append(endorsement).LineEnd();
        }

        sb.LineStart().Append("Calculated [SchdChngFlight] variable: ").Append(tfe.SchdChngFlight).LineEnd();
      }
    }

    /// <summary>
    /// Differences is serialized under the JSON key "R", so renaming the property keeps stored
    /// events readable, but changing the attribute does not.
    /// </summary>
    public class Data
    {
      [Obsolete("Use Ready")]
      public TicketForExchange[] ToExchange { get; set; }

      public TicketForExchangeVisualizer[] Ready { get; set; }

      [Newtonsoft.Json.JsonProperty("R")]
      public CouponSegmentCompareResultVisualizer Differences { get; set; }
    }

    /// <summary>
    /// Returns false when the event data is not V2 Data (including null), when any name check stops
    /// the method, or when nothing was modified. Otherwise it returns the result of saving the
    /// event.
    /// </summary>
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<EVDEFEN.Processor.DestroyedPaxData> destroyed, CancellationToken ct)
    {
      if (historyEvent.Data is not Data data)
        return false;
      bool modified = false;

#pragma warning disable CS0618 // 'HistoryItemEvenExchangeToExchangeV2.Data.ToExchange' is obsolete: 'Use Ready'
      if (data.ToExchange != null)
      {
        foreach (var tfe in data.ToExchange)
        {
          // The replacement surname itself contains "Passenger", so an event that was already
          // cleaned stops here with false and is not saved again.
          if (tfe.Ticket.PaxSurname.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
            return false;

          // Picks the first destroyed entry whose old first and last names both occur,
          // case-insensitively, inside the ticket's names. A first name that carries a title after
          // it still matches the bare old first name.
          var subst = destroyed.FirstOrDefault(x =>
          {
            if (tfe.Ticket.PaxFirstname.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) < 0)
              return false;

            if (tfe.Ticket.PaxSurname.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) < 0)
              return false;

            return true;
          });
          // A matched entry supplies the new names. Without a match the surname becomes the
          // placeholder text and the first name becomes null.
          tfe.Ticket.PaxSurname = subst != null ? subst.LastName : "Passenger data removed";
          tfe.Ticket.PaxFirstname = subst?.FirstName;
          modified = true;
        }
      }
#pragma warning restore CS0618 // 'HistoryItemEvenExchangeToExchangeV2.Data.ToExchange' is obsolete: 'Use Ready'

      if (data.Ready != null)
      {
        foreach (var r in data.Ready)
        {
          // Any Ready entry reporting false aborts with false and no save, even if earlier entries
          // were already changed in memory.
          if ((await r.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false)) == false)
            return false;
        }

        // Set whenever Ready exists, even as an empty array, so such an event is still saved.
        modified = true;
      }

      if (modified)
        return await historyEvent.SaveAsync(context, ct: ct).ConfigureAwait(false);
      return false;
    }
  }
}
