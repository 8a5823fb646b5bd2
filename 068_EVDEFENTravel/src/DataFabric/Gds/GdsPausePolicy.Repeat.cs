/*
 * Decides how many seconds to wait before a GDS operation, depending on the operation and on which
 * carriers are involved. Policies come as a JSON list from GDSCommonSettings, which is re-read on
 * every access of GdsPausePolicies. Each policy targets one operation, or all of them via
 * AllPausable, plus an optional set of two-letter codes kept in CarrierCodes. CarriersString
 * converts that set to and from text. GetTotalDelay asks every policy for its delay and takes the
 * largest, so overlapping policies do not add up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.Gds; 

/// <summary>
/// Политика к выполнению операции для авиакомпаний, требующая задержки.
/// </summary>
public class GdsPausePolicy { 
  /// <summary>
  /// Defaults to every operation and any carrier, with no codes and a zero delay, so an
  /// unconfigured policy yields 0 seconds.
  /// </summary>
  public GdsPausePolicy() {
    Operation = GdsOperationType.AllPausable;
    CarrierType = CarrierCodeTypeEnum.Any;
  }

  /// <summary>
  /// The carriers string goes through the CarriersString setter, so a malformed code throws
  /// ArgumentException from the constructor.
  /// </summary>
  public GdsPausePolicy(GdsOperationType op, CarrierCodeTypeEnum carrierType, string carriers, int delaySeconds)
  {
    Operation = op;
    CarrierType = carrierType;
    CarriersString = carriers;
    DelaySeconds = delaySeconds;
  }
  
  /// <summary>
  /// Операция, для которой нужно выдерживать pause
  /// </summary>
  [DataMember(Name = "operation", Order = 1)]
  public GdsOperationType Operation { get; set; }
  
  /// <summary>
  /// Тип авиакомпании, к которой применяется политика.
  /// </summary>
  [DataMember(Name = "carriertype", Order = 2)]
  public CarrierCodeTypeEnum CarrierType { get; set; }
  
  /// <summary>
  /// Авиакомпании, к которой применяется политика.
  /// </summary>
  [DataMember(Name = "carriers", Order = 3)]
  public string? CarriersString {
    // An empty code list is written as null rather than an empty string. The setter turns null
    // back into an empty list, so the round trip is stable.
    get {
      if(CarrierCodes == null || CarrierCodes.Count == 0)
        return null;
      else
        return string.Join(" ", CarrierCodes);
    }
    set {
      if(string.IsNullOrWhiteSpace(value)) {
        CarrierCodes = new List<string>();
      } else {
        // Comma, semicolon and space all act as separators, and empty pieces are dropped. For
        // example, "AB, CD" gives [AB, CD], while "ABC" throws because each code must be exactly
        // two characters.
        var codes = value.Split(Delimiters, StringSplitOptions.RemoveEmptyEntries);
        if(codes.Any(cc => cc.Length != 2))
          throw new ArgumentException("Carrier code must be 2 characters long");
        
        CarrierCodes = codes.ToList();
      }
    }
  }
  
  [IgnoreDataMember][JsonIgnore]
  public List<string> CarrierCodes {
    get; 
    private set; 
  } = new List<string>();

  /// <summary>
  /// Продолжительность задержки в секундах.
  /// </summary>
  [DataMember(Name = "delay", Order = 4)]
  public int DelaySeconds {
    get; 
    set;
  }
  
  /// <summary>
  /// Рассчитывает время задержки, с учетом всех условий.
  /// </summary>
  /// <param name="context"></param>
  /// <param name="book"></param>
  /// <param name="op"></param>
  /// <returns></returns>
  public int GetDelay(DataContext context, GdsBooking book, GdsOperationType op) {
    // AllPausable acts as a wildcard on the policy side. A policy for a specific operation yields
    // 0 for any other op.
    if(Operation != GdsOperationType.AllPausable && op != Operation)
      return 0;
    
    // An empty code list means the policy applies regardless of carrier.
    if(CarrierCodes.Count == 0)
      return DelaySeconds;

    // Any matches a segment that is either marketed or operated by a listed carrier. Marketing and
    // OperatedBy each check only one of those sides.
    switch(CarrierType) {
      case CarrierCodeTypeEnum.Any:
        var fss = book.GetRealFlightSegments(context);
        if(fss.Any(fs =>
             CarrierCodes.Any(c => c == fs.MarketingCarrierCode) || fs.IsOperatedByAnyOfCarrier(CarrierCodes)
           ))
          return DelaySeconds;
        break;
      // Matches on the carrier codes of the records from GetLastPQs instead of on flight segments.
      case CarrierCodeTypeEnum.TicketIssuer:
        var pqs = book.GetLastPQs(context);
        if(CarrierCodes.Any(c => pqs.Any(pq => pq.CarrierCode == c)))
          return DelaySeconds;
        break;
      case CarrierCodeTypeEnum.Marketing:
        fss = book.GetRealFlightSegments(context);
        if(fss.Any(fs => CarrierCodes.Any(c => c == fs.MarketingCarrierCode)))
          return DelaySeconds;
        break;
      case CarrierCodeTypeEnum.OperatedBy:
        fss = book.GetRealFlightSegments(context);
        if(fss.Any(fs => fs.IsOperatedByAnyOfCarrier(CarrierCodes)))
          return DelaySeconds;
        break;
    }
    
    // политика не прошла

    return 0;
  }

  /// <summary>
  /// Used when only carrier codes are known. CarrierType is ignored here, and any overlap between
  /// the given codes and CarrierCodes counts as a match.
  /// </summary>
  private int GetDelay(DataContext context, IEnumerable<string> carrierCodes, GdsOperationType op) {
    if(Operation != GdsOperationType.AllPausable && op != Operation)
      return 0;
    
    if(CarrierCodes.Count == 0)
      return DelaySeconds;
    
    if(carrierCodes.Any(x => CarrierCodes.Any(c => c == x))) 
      return DelaySeconds;

    return 0;
  }
  
  /// <summary>
  /// Получает итоговое значение паузы для операции <paramref name="op"/>, учитывая все политики.
  /// </summary>
  /// <param name="book"></param>
  /// <param name="op"></param>
  /// <returns></returns>
  public static int GetTotalDelay(DataContext context, GdsBooking book, GdsOperationType op) {
    var ps = GdsPausePolicies;
    // Max throws InvalidOperationException on an empty sequence, hence the explicit check. With
    // policies yielding 0, 30 and 10, the result is 30.
    if(ps.Count == 0)
      return 0;
    else
      return ps.Max(p => p.GetDelay(context, book, op));

  }
  
  public static int GetTotalDelay(
    DataContext context, 
    IEnumerable<string> carrierCodes, 
    GdsOperationType op) {
    var ps = GdsPausePolicies;
    if(ps.Count == 0)
      return 0;
    else
      return ps.Max(p => p.GetDelay(context, carrierCodes, op));
  }
  
  public static int GetTotalDelay(
    DataContext context, 
    string carrierCode, 
    GdsOperationType op) {
    var ps = GdsPausePolicies;
    if(ps.Count == 0)
      return 0;
    else
      return ps.Max(p => p.GetDelay(context, new[] { carrierCode }, op));
  }
  
  #region static members
  private static readonly char[] Delimiters = new [] {',', ';', ' '};
  
  /// <summary>
  /// Список cуществующих политик.
  /// </summary>
  public static List<GdsPausePolicy> GdsPausePolicies {
    get {
      var str = GDSCommonSettings.GdsPausePoliciesString;
      return JsonToPolicies(str);
    }
  }
  
  public static List<GdsPausePolicy> JsonToPolicies(string? json) {
    // If deserialization produces null, an empty list is returned instead, so callers never
    // receive null.
    return json.Deserialize<List<GdsPausePolicy>>() ?? new List<GdsPausePolicy>();
  }
  
  public static string? PoliciesToJson(List<GdsPausePolicy>? policies) {
    // A null or empty list is stored as null rather than as an empty JSON array.
    if(policies == null || policies.Count == 0)
      return null;
    else
      return JsonHelper.ObjectToJson(policies);
  }
  #endregion
}
