using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric;

public partial class GdsTicket
{
  /// <summary>
  /// Gets ticket validity info
  /// </summary>
  /// <param name="context"><see cref="DataContext"/></param>
  /// <param name="ct">Cancellation token</param>
  /// <returns><see cref="TicketValidityInfo"/></returns>
  public async Task<TicketValidityInfo> GetValidityInfoAsync(DataContext context, CancellationToken ct)
  {
    var carrierDetails =
      await CarrierDetails.GetDetailsAsync(context, CarrierCode, false, ct);
    // Takes the most recent rule whose start is on or before the issue date; with no carrier
    // details or no such rule, the defaults below apply.
    var rule = carrierDetails?.TicketValidityRules.OrderByDescending(x => x.FromDateUtc).FirstOrDefault(x => x.FromDateUtc<=IssuedDate);

    TicketValidityRefPointEnum validityRefPoint = rule?.RefPoint ?? TicketValidityRefPointEnum.IssueDate;
    // With no matching rule, the ticket is valid for 365 days from the issue date.
    int validityDays = rule?.Days ?? 365;

    var refDate = validityRefPoint switch
    {
      TicketValidityRefPointEnum.IssueDate => await GetLocalIssuedDateAsync(context, ct) ?? IssuedDate,
      TicketValidityRefPointEnum.DepartureDate => GetFirstDepartureDate(),
      TicketValidityRefPointEnum.LastCouponDate => GetLastDate() ?? GetDepartureDate(),
      _                                         => throw new ArgumentOutOfRangeException()
    };

    // A missing reference date, or one on the min or max DateTime day, yields no validity dates;
    // only the rule values and the reference date are returned.
    if (refDate is null || refDate.Value.Date==DateTime.MinValue.Date ||
        refDate.Value.Date== DateTime.MaxValue.Date) return new TicketValidityInfo(null, null, validityRefPoint, validityDays, refDate);

    // Validity ends at the start of the day validityDays after the reference day, e.g. reference
    // 10 March plus 365 days gives 10 March of the next year (11 March after a 29 February).
    var validityDate = refDate.Value.Date.AddDays(validityDays);
    // One minute before that midnight, i.e. 23:59 on the last valid day, is converted to UTC.
    var validityDateTime = await GetUtcDateTimeAsync(validityDate.AddMinutes(-1), context, ct);

    return new TicketValidityInfo(validityDate, validityDateTime, validityRefPoint, validityDays, refDate);
  }

  /// <summary>The validity info of the ticket; the same as <see cref="GetValidityInfoAsync"/>.</summary>
  public Task<TicketValidityInfo> CalculateValidityDateAsync(DataContext context, CancellationToken ct) => GetValidityInfoAsync(context, ct);
}

public struct TicketValidityInfo(
  DateTime? validityDate,
  DateTime? validityDateTimeUtc,
  TicketValidityRefPointEnum ticketValidityRefPoint,
  int validityDays,
  DateTime? referenceDate)
{
  /// <summary>
  /// Ticket validity date
  /// </summary>
  public DateTime? ValidityDate { get; } = validityDate;
  /// <summary>
  /// Ticket validity date-time in UTC
  /// </summary>
  public DateTime? ValidityDateTimeUtc { get; } = validityDateTimeUtc;
  /// <summary>
  /// Reference point for validity calculation
  /// </summary>
  public TicketValidityRefPointEnum TicketValidityRefPoint { get; } = ticketValidityRefPoint;
  /// <summary>
  /// Days the ticket is valid
  /// </summary>
  public int ValidityDays { get; } = validityDays;
  /// <summary>
  /// The reference issued date of the ticket
  /// </summary>
  public DateTime? ReferenceDate { get; } = referenceDate;
}
