/*
 * Turns ticket coupons into a coupon table for history output, as text or HTML. The
 * GdsTicketCoupon overload sorts coupons by coupon number and flattens each into a CouponData
 * record of preformatted strings. The array overload wraps records that are already built. Print
 * derives the optional fare basis and baggage columns from the data itself, so the header count
 * and row width must grow together.
 */
using System;
using System.Text;
using System.Linq;
using System.Globalization;
using System.Collections.Generic;

using Newtonsoft.Json;

using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class CouponVisualizer
{
    public class CouponData
    {
        [JsonProperty("A")]
        public byte Num { get; set; }
        [JsonProperty("B")]
        public string Carrier { get; set; }
        [JsonProperty("C")]
        public string Flight { get; set; }
        [JsonProperty("D")]
        public string BookClass { get; set; }
        [JsonProperty("E")]
        public string DepArr { get; set; }
        [JsonProperty("F")]
        public string DepDate { get; set; }
        [JsonProperty("G")]
        public string DepTime { get; set; }

        [JsonProperty("H")]
        public string CodedStatus { get; set; }

        [JsonProperty("I")]
        public string FareBasis { get; set; }
        [JsonProperty("J")]
        public string StatusInfo { get; set; }

        [JsonProperty("K")]
        public string Baggage { get; set; }
    }
    /// <summary>
    /// ARUNK coupons keep only their number and the ARUNK marker. DateTime.MinValue counts as no
    /// date and leaves DepDate and DepTime null, while 5 March at 14:05 becomes "05MAR" and
    /// "14:05". Fare basis and baggage are copied only when their flags are set.
    /// </summary>
    public static CouponVisualizer Create(IEnumerable<GdsTicketCoupon> coupons, bool withFarebasis, bool withBaggage)
    {
        return new CouponVisualizer
        {
            Data = coupons == null ? [] :
                coupons.OrderBy(c => c.CouponNo).Select(coupon => coupon.IsArunk ? new CouponData { Num = coupon.CouponNo, DepArr = "ARUNK" } : new CouponData()
                {
                    Num = coupon.CouponNo,
                    Carrier = coupon.CarrierCode,
                    Flight = coupon.FlightNo,
                    BookClass = coupon.BookingClass,
                    DepArr = coupon.DepartureCode + coupon.ArrivalCode,
                    DepDate = coupon.DepartureDateTime != DateTime.MinValue ? coupon.DepartureDateTime?.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant() : null,
                    DepTime = coupon.DepartureDateTime != DateTime.MinValue ? coupon.DepartureDateTime?.ToString("HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant() : null,
                    CodedStatus = coupon.CodedStatus,
                    FareBasis = withFarebasis ? coupon.FareBasis : null,

                    StatusInfo = coupon.StatusInfo,

                    Baggage = withBaggage ? coupon.Baggage : null,
                }).ToArray()
        };
    }
    public static CouponVisualizer Create(CouponData[] data)
    {
        return new CouponVisualizer()
        {
            Data = data
        };
    }
    public CouponData[] Data { get; set; }

    /// <summary>
    /// Derived from Data and kept out of the JSON; a null Data counts as zero, so Print writes
    /// nothing.
    /// </summary>
    [JsonIgnore]
    public int Count => Data?.Length ?? 0;

    public void Print(StringBuilder sb, int indentLevel = 0, bool asHtml = false)
    {
        if (Count == 0)
            return;

        // There are eight base columns, plus one each for fare basis and baggage when any coupon
        // has a non-blank value, giving 8 to 10. Each row built below must match this count.
        var headers = new List<string> { null, null, null, null, null, null, null, null };

        var hasFareBasis = Data.Any(x => !string.IsNullOrWhiteSpace(x.FareBasis));
        if (hasFareBasis)
            headers.Add(null);

        var hasBaggage = Data.Any(x => !string.IsNullOrWhiteSpace(x.Baggage));
        if (hasBaggage)
            headers.Add(null);

        var table = new TextTable(null, 4, 1, headers.ToArray());

        // Every column gets the hs-monotype class.
        for (var i = 0; i < table.CellClasses.Length; i++)
        {
            table.CellClasses[i] = "hs-monotype";
        }

        foreach (var coupon in Data)
        {
            // There are seven base cells, and the flight number is right-aligned to width 4, so
            // carrier "XY" with flight "12" gives "XY  12". A missing date shows "OPEN" and a
            // missing time an empty cell. StatusInfo goes after fare basis and before baggage,
            // which keeps the total equal to the header count.
            var fields = new List<string> { coupon.Num.ToString(), $"{coupon.Carrier}{coupon.Flight, 4}", coupon.BookClass, coupon.DepArr, coupon.DepDate ?? "OPEN", coupon.DepTime ?? "", coupon.CodedStatus };
            if (hasFareBasis)
                fields.Add(coupon.FareBasis);
            fields.Add(coupon.StatusInfo);
            if (hasBaggage)
                fields.Add(coupon.Baggage);

            table.Add(fields.ToArray());
        }

        // Both branches end with a blank line after the table.
        if (asHtml)
        {
            table.PrintHtml(sb, tableIndent: indentLevel, classes: "hs-table");
            sb.Line("", indent: indentLevel);
        }
        else
        {
            table.Print(sb, tableIndent: indentLevel * 4);
            sb.AppendLine();
        }
    }
}
