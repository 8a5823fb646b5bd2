/*
 * Decides whether a ticket's booking has a flight schedule change that fits the configured time
 * type, segment, direction and size rules. Both entry points load the booking, plus the full
 * ticket for the tiny form, and then meet in CheckScheduleChangeForBookingAsync. That method turns
 * OnlyBeforeDate into UTC and has ScheduleChangeConditionEx collect the changes.
 * CheckScheduleChanges then filters the changes, lets ScheduleChangeConditionEx.CalculateChanges
 * measure them against the settings and applies the ambiguity policy. Along the way it writes
 * history items for the input, for the changes checked and for the final result.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class ScheduleChangeTicketCondition : TicketCondition
{
  /// <summary>
  /// Defaults describe the widest check: any time type, any segment, either direction, more than a
  /// zero difference, and an ambiguous result counting as false. The remaining flags start false
  /// and OnlyBeforeDate stays null.
  /// </summary>
  public ScheduleChangeTicketCondition()
  {
    this.SegmentTimeType = SegmentTimeTypeEnum.Any;
    this.SegmentOrderType = SegmentOrderTypeEnum.Any;
    this.TimeShift = TimeShiftEnum.Any;
    this.Difference = TimeSpan.Zero;
    this.CheckLessThan = false;
    this.AmbiguousBehaviour = AmbiguousBehaviourEnum.Fail;
  }

  [Similar]
  public SegmentTimeTypeEnum SegmentTimeType { get; set; }

  [Similar]
  public SegmentOrderTypeEnum SegmentOrderType { get; set; }

  [Similar]
  public TimeShiftEnum TimeShift { get; set; }

  [Similar]
  public TimeSpan Difference { get; set; }

  [Similar]
  public bool CheckLessThan { get; set; }

  [Similar]
  public bool DateDifferenceIsSignificant { get; set; }

  [Similar]
  public bool TakeAllScheduleChanges { get; set; }

  [Similar]
  public DateTime? OnlyBeforeDate { get; set; }

  [Similar]
  public AmbiguousBehaviourEnum AmbiguousBehaviour { get; set; }

  public override bool HasProperties => true;

  public override string NameOfBlock => "Schedule time has changed by";

  /// <summary>
  /// Three switches build the text, and each rejects unknown enum values with
  /// ArgumentOutOfRangeException. For example, Departure, FirstInOutBound and ToLater with
  /// CheckLessThan false give "Departure time of first in/outbound segment is shifted later by more
  /// than ", followed by Difference as UK-culture human text.
  /// </summary>
  public override string DisplayName
  {
    get
    {
      StringBuilder stringBuilder = new StringBuilder();
      switch (this.SegmentTimeType)
      {
        case SegmentTimeTypeEnum.Any:
          stringBuilder.Append("Schedule time");
          break;
        case SegmentTimeTypeEnum.Departure:
          stringBuilder.Append("Departure time");
          break;
        case SegmentTimeTypeEnum.Arrival:
          stringBuilder.Append("Arrival time");
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
      switch (this.SegmentOrderType)
      {
        case SegmentOrderTypeEnum.Any:
          stringBuilder.Append(" of any segment");
          break;
        case SegmentOrderTypeEnum.FirstInOutBound:
          stringBuilder.Append(" of first in/outbound segment");
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
      switch (this.TimeShift)
      {
        case TimeShiftEnum.Any:
          stringBuilder.Append(" is changed ");
          break;
        case TimeShiftEnum.ToEarlier:
          stringBuilder.Append(" is shifted earlier ");
          break;
        case TimeShiftEnum.ToLater:
          stringBuilder.Append(" is shifted later ");
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
      stringBuilder.Append(this.CheckLessThan ? "by less than " : "by more than ");
      stringBuilder.Append(this.Difference.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));
      return stringBuilder.ToString();
    }
  }

  protected override async Task<ConditionResultEx> OnIsAcceptAsync(
    GdsEnum gds,
    GdsTicket tkt,
    DataContext context,
    CancellationToken ct)
  {
    // A ticket with no PNR can have no booking, so it fails before any lookup. The history item's
    // flag is true for this case and false for the failed lookup below.
    if (string.IsNullOrWhiteSpace(tkt.PNR))
    {
      HistoryItemBookingForTicketNotFound.Record(context, this.Id, tkt.DisplayTicketNo, true, null);
      return this.False;
    }
    GdsBooking booking = await tkt.GetBookingAsync(context, ct, nameof (OnIsAcceptAsync)).ConfigureAwait(false);
    if (booking == null)
    {
      HistoryItemBookingForTicketNotFound.Record(context, this.Id, tkt.DisplayTicketNo, false, tkt.GetBookingError);
      return this.False;
    }
    // Schedule changes come from itinerary history, so a booking lacking it has the history
    // fetched through a GDS session. The session already in the context is reused; otherwise one
    // is opened on the open PCC or, when that is null, on the home PCC.
    if (booking.ItineraryHistory == null)
    {
      GdsSession session = GdsSession.GetSessionFromContext(context, gds, false);
      if (session == null)
        session = await this.GetOrOpenGdsSessionAsync(context, booking.GdsType, booking.OpenPcc ?? booking.HomePCC, null, ct).ConfigureAwait(false);
      ItineraryHistory history = await session.GetItineraryHistoryAsync(context, booking, ct).ConfigureAwait(false);
      if (history != null)
        await booking.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);
      // The booking is stored in the context under its lock id only when the context returns a
      // booking array that is empty.
      GdsBooking[] bookings = context.GetObjects<GdsBooking>(false);
      if (bookings != null && !bookings.Any<GdsBooking>())
        context[((PersistentObject) booking).LockId] = booking;
    }
    return await this.CheckScheduleChangeForBookingAsync(context, booking, tkt, ct).ConfigureAwait(false);
  }

  protected override async Task<ConditionResultEx> OnIsAcceptAsync(
    GdsEnum gds,
    GdsTicketTiny ticketTiny,
    DataContext context,
    CancellationToken ct)
  {
    // The tiny ticket needs both its booking and its full ticket; missing either ends with false
    // and a history entry.
    GdsBooking bookingTiny = await ticketTiny.GetGdsBookingAsync(context, ct);
    if (bookingTiny == null)
    {
      HistoryItemBookingForTicketNotFound.Record(context, this.Id, ticketTiny.DisplayTicketNo, false, null);
      return this.False;
    }
    GdsTicket tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
    if (tkt == null)
    {
      HistoryItemTicketConditionsNoTicket.Record(context, (ICondition) this, ticketTiny.DisplayTicketNo, tkt?.SyncState, tkt?.LastSyncError);
      return this.False;
    }
    return await this.CheckScheduleChangeForBookingAsync(context, bookingTiny, tkt, ct).ConfigureAwait(false);
  }

  private async Task<ConditionResultEx> CheckScheduleChangeForBookingAsync(
    DataContext context,
    GdsBooking booking,
    GdsTicket tkt,
    CancellationToken ct)
  {
    // beforeTime stays null when OnlyBeforeDate is unset. Otherwise the date is read as local time
    // of the home office city and converted to UTC, or used unchanged when no office info or city
    // is found.
    DateTime? beforeTime = new DateTime?();
    if (this.OnlyBeforeDate.HasValue)
    {
      GdsOfficeInfo infoAsync = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, booking.HomePCC, false, ct).ConfigureAwait(false);
      Place place;
      if (infoAsync == null)
      {
        place = (Place) null;
      }
      else
      {
        place = await infoAsync.HomeCityAsync(context, ct).ConfigureAwait(false);
      }
      Place city = place;
      beforeTime = new DateTime?(city == null ? this.OnlyBeforeDate.Value : city.LocalTimeToUtc(context, this.OnlyBeforeDate.Value));
    }
    GdsScheduleChangeEx[] changes = ScheduleChangeConditionEx.PrepareScheduleChangesForTicket(tkt, booking, context, beforeTime, this.TakeAllScheduleChanges, out bool snapshotData);
    return this.CheckScheduleChanges(context, booking, changes, snapshotData, beforeTime);
  }

  private ConditionResultEx CheckScheduleChanges(
    DataContext context,
    GdsBooking book,
    GdsScheduleChangeEx[] changes,
    bool isSnapshotData,
    DateTime? beforeTimeUtc)
  {
    // The input is recorded before any filtering, so the history shows what the check started
    // from.
    HistoryItemScheduleChangeConditionInputEx.Record(context, this, changes, isSnapshotData, beforeTimeUtc);
    // Outside advanced mode, changes marked AllNewSegmentsAreHx are dropped before checking.
    if (!GDSCommonSettings.AdvancedScheduleChangeProcessingMode)
      changes = changes.Where<GdsScheduleChangeEx>((Func<GdsScheduleChangeEx, bool>) (x => !x.AllNewSegmentsAreHx)).ToArray<GdsScheduleChangeEx>();
    // FirstInOutBound keeps only changes departing from the booking's start or return point. For
    // example, a booking starting at LHR with return point JFK keeps changes departing LHR or JFK
    // and drops one departing BOS.
    if (changes.Length != 0 && this.SegmentOrderType == SegmentOrderTypeEnum.FirstInOutBound)
    {
      string start = book.DepartureCode;
      string returnPoint = book.ReturnPlaceCode;
      changes = changes.Where<GdsScheduleChangeEx>((Func<GdsScheduleChangeEx, bool>) (chg => chg.DepartureCode == start || chg.DepartureCode == returnPoint)).ToArray<GdsScheduleChangeEx>();
    }
    bool ok = false;
    bool ticketCouponsWereChanged = false;
    bool ambiguous = false;
    GdsScheduleChangeEx[] calculatedChanges = (GdsScheduleChangeEx[]) null;
    // With no changes left, ok, the coupon change and ambiguous all stay false, so the result is
    // false.
    if (changes.Length != 0)
    {
      HistoryItemScheduleChangeConditionToCheckEx.Record(context, this, changes);
      calculatedChanges = ScheduleChangeConditionEx.CalculateChanges(this.SegmentTimeType, this.TimeShift, this.DateDifferenceIsSignificant, this.CheckLessThan, this.Difference, changes, out ticketCouponsWereChanged, out ok, out ambiguous);
    }
    // A change in ticket coupons makes the condition true even when no change meets the time rule.
    bool conditionResult = ok || ticketCouponsWereChanged;
    // An ambiguous measurement overrides the computed result: Ok forces true, Fail forces false,
    // and Fatal records the result history and then throws to stop processing.
    if (ambiguous)
    {
      switch (this.AmbiguousBehaviour)
      {
        case AmbiguousBehaviourEnum.Ok:
          conditionResult = true;
          break;
        case AmbiguousBehaviourEnum.Fail:
          conditionResult = false;
          break;
        case AmbiguousBehaviourEnum.Fatal:
          HistoryEvent h = HistoryItemScheduleChangeConditionResultEx.Record(context, this, changes, false, false, new AmbiguousBehaviourEnum?(this.AmbiguousBehaviour));
          throw new FatalFunctionCallException(this.DisplayName, "Request to interrupt processing according to condition setting.", h);
        default:
          throw new ArgumentOutOfRangeException();
      }
    }
    // The result history lists the calculated changes when the condition holds and the filtered
    // input otherwise. The ambiguity policy is included only when ambiguity occurred.
    GdsScheduleChangeEx[] scheduleChanges = conditionResult ? calculatedChanges : changes;
    AmbiguousBehaviourEnum? ambiguousBehaviour;
    if (!ambiguous)
    {
      ambiguousBehaviour = new AmbiguousBehaviourEnum?();
    }
    else
    {
      ambiguousBehaviour = new AmbiguousBehaviourEnum?(this.AmbiguousBehaviour);
    }
    HistoryItemScheduleChangeConditionResultEx.Record(context, (ICondition) this, scheduleChanges, conditionResult, ticketCouponsWereChanged, ambiguousBehaviour);
    return this.TrueFalse(conditionResult);
  }
}
