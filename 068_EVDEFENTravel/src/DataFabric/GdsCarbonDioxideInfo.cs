/*
 * Holds a CO2 emission amount and its unit for flight segments. Amounts can be built from text or
 * from decimal, float or long numbers, and unit text maps to Kpp or Unknown. ToString writes a
 * "[unit]amount" form that Parse reads back. FillCarbonDioxideInfo completes segments that lack
 * data, first from a matching segment in the same array and then from a saved matching segment in
 * the backend.
 */
using System.Text.RegularExpressions;
using System.Globalization;
using BrivoLio;
using BelbeRix;
using static BrivoLio.BackendParameter;

namespace EVDEFEN.Travel.DataFabric
{
  public partial class GdsCarbonDioxideInfo
  {
    // for deserialization
    public GdsCarbonDioxideInfo()
    {
    }

    /// <summary>
    /// The amount is parsed with the current culture. Null or unparseable text leaves Amount null,
    /// which makes the info empty.
    /// </summary>
    public GdsCarbonDioxideInfo(string? amount, string? unit = default)
    {
      if (decimal.TryParse(amount, out var val))
        Amount = val;
      Unit = GetUnit(unit);
    }

    public GdsCarbonDioxideInfo(decimal? amount, string? unit = default)
    {
      Amount = amount;
      Unit = GetUnit(unit);
    }

    public GdsCarbonDioxideInfo(float? amount, string? unit = default)
    {
      Amount = amount.HasValue ? Convert.ToDecimal(amount.Value) : null;
      Unit = GetUnit(unit);
    }

    public GdsCarbonDioxideInfo(long? amount, string? unit = default)
    {
      Amount = amount.HasValue ? Convert.ToDecimal(amount.Value) : null;
      Unit = GetUnit(unit);
    }

    public decimal? Amount { get; }

    public DioxydeUnitEnum Unit { get; }
    /// <summary>
    /// An info with a unit but no amount still counts as empty.
    /// </summary>
    public bool IsEmpty => !Amount.HasValue;

    /// <summary>
    /// Blank text defaults to Kpp. "kpp" or "kg/perperson" in any letter case also gives Kpp, and
    /// anything else gives Unknown.
    /// </summary>
    private static DioxydeUnitEnum GetUnit(string? str)
    {
      if (string.IsNullOrWhiteSpace(str))
        return DioxydeUnitEnum.Kpp; // default unit
      if (str.ToLower().Equals("kpp", StringComparison.InvariantCulture)
          || str.ToLower().Equals("kg/perperson", StringComparison.InvariantCulture))
        return DioxydeUnitEnum.Kpp;
      return DioxydeUnitEnum.Unknown;
    }

    /// <summary>
    /// For example, Kpp with 12.5 gives "[Kpp]12.5", an Unknown unit gives "[]12.5", and a null
    /// amount gives "[Kpp]".
    /// </summary>
    public override string ToString()
    {
      return $"[{(Unit != DioxydeUnitEnum.Unknown ? Unit.ToString() : "")}]{Amount?.ToString(CultureInfo.InvariantCulture)}";
    }

    [GeneratedRegex(@"\[(?<unit>\w+)?\](?<amount>(\d+)?([\.,]\d+)?)")]
    private static partial Regex ParseRegex();
    
    /// <summary>
    /// Blank input returns null, while text that does not match returns an empty info. A comma is
    /// read as the decimal point, so "[Kpp]12,5" gives 12.5 Kpp. A missing unit group passes empty
    /// text, which GetUnit turns into Kpp.
    /// </summary>
    public static GdsCarbonDioxideInfo? Parse(string value)
    {
      if (string.IsNullOrWhiteSpace(value))
        return null;

      var match = ParseRegex()
        .Match(value);

      if (!match.Success)
      {
        return new GdsCarbonDioxideInfo();
      }

      decimal? amount = default;
      if (match.Groups["amount"].Success && decimal.TryParse(match.Groups["amount"].Value.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var tmp))
      {
        amount = tmp;
      }

      return new GdsCarbonDioxideInfo(amount, match.Groups["unit"].Value);
    }

    /// <summary>
    /// Looks up at most one stored segment of the same booking with non-null CO2 info and the same
    /// flight number, cabin, equipment and UTC departure. It returns that segment's info, or null.
    /// </summary>
    public static async Task<GdsCarbonDioxideInfo?> GetSavedCarbonDioxideInfo(DataContext context, GdsFlightSegment seg, CancellationToken ct)
    {
      var list = await ObjectFabric.SearchObjectsAsync<GdsFlightSegment>(new List<BackendParameter>()
        {
          new BackendParameter(nameof(GdsFlightSegment.GdsBookingId), seg.GdsBookingId),
          new BackendParameter("carbondioxydeinfo", null, BackendParameterCompareEnum.NEQ),
          new BackendParameter("flightnumber", seg.FlightNumber),
          new BackendParameter("cabinclass", seg.CabinClass),
          new BackendParameter(nameof(GdsFlightSegment.AirEquipType), seg.AirEquipType),
          new BackendParameter("departuredatetimeutc", seg.GetDepartureDateTimeUtc(context)),
          new BackendParameter(null, 1, BackendParameterCompareEnum.Top),
        },
        context, false, ct).ConfigureAwait(false);

      var first = list?.FirstOrDefault();
      return first?.CarbonDioxideInfo;
    }

    /// <summary>
    /// Updates segs in place and skips those that already have an amount. A sibling match shares
    /// its info object. Otherwise the backend lookup is used, and it may assign null.
    /// </summary>
    public static async Task FillCarbonDioxideInfo(DataContext context, GdsFlightSegment[] segs, CancellationToken ct)
    {
      foreach (var seg in segs)
      {
        if (seg.CarbonDioxideInfo?.IsEmpty == false)
          continue;

        var altSeg = segs.FirstOrDefault(x =>
          x.CarbonDioxideInfo?.IsEmpty == false
          && x.FlightNumber == seg.FlightNumber
          && x.CabinClass == seg.CabinClass
          && x.AirEquipType == seg.AirEquipType
          && x.GetDepartureDateTimeUtc(context) == seg.GetDepartureDateTimeUtc(context));

        if (altSeg != null)
        {
          seg.CarbonDioxideInfo = altSeg.CarbonDioxideInfo;
          continue;
        }

        seg.CarbonDioxideInfo = await GetSavedCarbonDioxideInfo(context, seg, ct).ConfigureAwait(false);
      }
    }
  }
}
