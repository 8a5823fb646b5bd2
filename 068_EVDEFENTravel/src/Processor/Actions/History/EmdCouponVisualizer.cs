/*
 * Renders EMD coupons as a compact table in text or HTML. The first Create sorts the coupons by
 * number and flattens them into CouponData strings, and the second wraps records that are already
 * built. Print adds a description column only when some coupon carries a description.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using Newtonsoft.Json;

using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class EmdCouponVisualizer
{
    public class CouponData
    {
        [JsonProperty("N")]
        public byte Num { get; set; }
        [JsonProperty("C")]
        public string Carrier { get; set; }
        [JsonProperty("F")]
        public string FlightNo { get; set; }

        [JsonProperty("DA")]
        public string DepArr { get; set; }
        [JsonProperty("DD")]
        public string DepDate { get; set; }

        [JsonProperty("S")]
        public string Status { get; set; }

        [JsonProperty("D")]
        public string Description { get; set; }
    }

    /// <summary>
    /// A coupon description equal to emdDescription, ignoring case, is dropped, so only
    /// descriptions that differ from it remain. DepDate is always formatted, with no empty-date
    /// case, so 5 March gives "05MAR".
    /// </summary>
    public static EmdCouponVisualizer Create(IEnumerable<GdsOptionalServiceCoupon> coupons, string emdDescription)
    {
        return new EmdCouponVisualizer
        {
            Data = coupons == null ? [] : coupons.OrderBy(c => c.ByteNumber).Select(coupon => new CouponData { Num = coupon.ByteNumber, Carrier = coupon.CarrierCode, FlightNo = coupon.FlightNumber, DepArr = coupon.DepartureCode + coupon.ArrivalCode, DepDate = coupon.DepartureDate.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(), Description = String.Equals(coupon.Description, emdDescription, StringComparison.OrdinalIgnoreCase) ? null : coupon.Description, Status = coupon.GeneralizedStatus }).ToArray()
        };
    }
    public static EmdCouponVisualizer Create(CouponData[] data)
    {
        return new EmdCouponVisualizer
        {
            Data = data
        };
    }
    /// <summary>
    /// JSON keys are the short names above, so renaming them breaks binding of earlier serialized
    /// data.
    /// </summary>
    public CouponData[] Data { get; set; }

    [JsonIgnore]
    public int Count => Data?.Length ?? 0;

    public void Print(StringBuilder sb, int indentLevel = 0, bool asHtml = false)
    {
        if (Count == 0)
            return;

        var hasDescription = Data.Any(x => !string.IsNullOrWhiteSpace(x.Description));
        // There are five base columns, or six with descriptions. Each row holds number, carrier
        // plus flight, route, date, the optional description and status, matching that count.
        var headers = new List<string> { null, null, null, null, null };
        if (hasDescription)
            headers.Add(null);

        var table = new TextTable(null, 4, 1, headers.ToArray());

        foreach (var coupon in Data)
        {
            // The flight number is right-aligned to width 4 after the carrier code, as in
            // CouponVisualizer.
            var fields = new List<string> { coupon.Num.ToString(), $"{coupon.Carrier}{coupon.FlightNo, 4}", coupon.DepArr, coupon.DepDate };
            if (hasDescription)
                fields.Add(coupon.Description);
            fields.Add(coupon.Status);

            table.Add(fields.ToArray());
        }

        // Unlike CouponVisualizer, no blank line is appended after the table in either format.
        if (asHtml)
            table.PrintHtml(sb, tableIndent: indentLevel, classes: "hs-table");
        else
            table.Print(sb, tableIndent: indentLevel * 4);
    }
}
