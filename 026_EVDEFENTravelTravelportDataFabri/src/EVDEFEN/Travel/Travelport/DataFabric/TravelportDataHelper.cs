using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric;

/// <summary>
/// Reading of the values Travelport hosts and the UAPI give as text: host dates and times (12JAN,
/// 12JAN24, 1230P), UAPI date-times, cabin classes, EMD coupon statuses, baggage allowances and
/// forms of payment.
/// </summary>
public static partial class TravelportDataHelper
{
    private static readonly Regex HostDateRegex = new(@"^\s*(?<day>\d{1,2})(?<month>[A-Z]{3})(?<year>\d{2}|\d{4})?\s*$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

    private static readonly Regex HostTimeRegex = new(@"^\s*(?<hour>\d{1,2}?)(?<minute>\d{2})(?<ap>[APNM])?\s*$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

    /// <summary>An aged child passenger type: C and the age, as C05.</summary>
    [GeneratedRegex(@"^C(?<age>\d{2})$")]
    public static partial Regex CnnAgedRegex();

    /// <summary>
    /// A date as the host shows it (12JAN, 12JAN24, 12JAN2024) or as the UAPI gives it (2024-01-12);
    /// null when it cannot be read. A host date without a year is taken in the current year.
    /// </summary>
    public static DateTime? GetDate(string date) => GetDate(date, (DateTime?)null);

    /// <summary>
    /// A date as the host shows it; a date without a year is the first such day on or after
    /// <paramref name="relativeTo"/> (the issue date of a ticket, the time of a history record ...),
    /// or in the current year without one.
    /// </summary>
    public static DateTime? GetDate(string date, DateTime? relativeTo)
    {
        if (string.IsNullOrWhiteSpace(date))
            return null;

        var m = HostDateRegex.Match(date);
        if (!m.Success)
            return DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var parsed) ? parsed.Date : null;

        if (!DateTime.TryParseExact(m.Groups["month"].Value.ToUpperInvariant(), "MMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var monthDate))
            return null;
        var day = int.Parse(m.Groups["day"].Value, CultureInfo.InvariantCulture);
        var month = monthDate.Month;

        if (m.Groups["year"].Success)
        {
            var year = int.Parse(m.Groups["year"].Value, CultureInfo.InvariantCulture);
            if (year < 100)
                year = CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(year);
            return day <= DateTime.DaysInMonth(year, month) ? new DateTime(year, month, day) : null;
        }

        var reference = (relativeTo ?? DateTime.Today).Date;
        for (var year = reference.Year; year <= reference.Year + 4; year++)
        {
            // 29FEB is looked for in the next leap year.
            if (day > DateTime.DaysInMonth(year, month))
                continue;
            var candidate = new DateTime(year, month, day);
            if (relativeTo == null || candidate >= reference)
                return candidate;
        }
        return null;
    }

    /// <summary>
    /// A host date with a host time (1230, 930A, 1230P, 12N noon, 12M midnight); a blank or
    /// unreadable time gives the date alone.
    /// </summary>
    public static DateTime? GetDate(string date, string time, DateTime? relativeTo = null)
    {
        var day = GetDate(date, relativeTo);
        if (day == null || string.IsNullOrWhiteSpace(time))
            return day;

        var m = HostTimeRegex.Match(time);
        if (!m.Success)
            return day;

        var hour = m.Groups["hour"].Success && m.Groups["hour"].Length > 0 ? int.Parse(m.Groups["hour"].Value, CultureInfo.InvariantCulture) : 0;
        var minute = int.Parse(m.Groups["minute"].Value, CultureInfo.InvariantCulture);
        switch (m.Groups["ap"].Value.ToUpperInvariant())
        {
            case "A" when hour == 12:
            case "M":
                hour = 0;
                break;
            case "P" when hour < 12:
                hour += 12;
                break;
            case "N":
                hour = 12;
                break;
        }

        if (hour > 23 || minute > 59)
            return day;
        return day.Value.AddHours(hour).AddMinutes(minute);
    }

    /// <summary>A UAPI date-time (2024-01-12T10:30:00.000+03:00) with its offset; null when missing or unreadable.</summary>
    public static DateTimeOffset? GetDateTimeOffset(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return null;
        return DateTimeOffset.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var result) ? result : null;
    }

    /// <summary>
    /// The cabin of a UAPI cabin class name (Economy, PremiumEconomy, Business, First, ...); every
    /// Travelport host gives the same names. Unspecified when missing or unknown.
    /// </summary>
    public static CabinClassEnum GetCabinClass(string cabinClass, GdsEnum gdsType)
    {
        switch (cabinClass?.Replace(" ", string.Empty).ToUpperInvariant())
        {
            case "ECONOMY":
                return CabinClassEnum.Economy;
            case "PREMIUMECONOMY":
                return CabinClassEnum.PremiumEconomy;
            case "BUSINESS":
                return CabinClassEnum.Business;
            case "PREMIUMBUSINESS":
                return CabinClassEnum.PremiumBusiness;
            case "FIRST":
                return CabinClassEnum.First;
            case "PREMIUMFIRST":
                return CabinClassEnum.PremiumFirst;
            default:
                return CabinClassEnum.Unspecified;
        }
    }

    /// <summary>The status of an EMD coupon from its UAPI ticket status code.</summary>
    public static EmdStatusEnum? GetEmdStatus(string status)
    {
        if (string.IsNullOrWhiteSpace(status))
            return null;
        return status.Trim().ToUpperInvariant() switch
        {
            "O" => EmdStatusEnum.Open,
            "A" => EmdStatusEnum.AirportControl,
            "F" => EmdStatusEnum.Used,
            "L" => EmdStatusEnum.Boarded,
            "C" => EmdStatusEnum.CheckedIn,
            "Z" => EmdStatusEnum.Closed,
            "E" => EmdStatusEnum.Exchanged,
            "I" => EmdStatusEnum.IrregularOperations,
            "R" => EmdStatusEnum.Refunded,
            "S" => EmdStatusEnum.Suspended,
            "V" => EmdStatusEnum.Void,
            _ => EmdStatusEnum.Unknown
        };
    }

    /// <summary>The baggage of a fare: pieces (2PC) or the weight (20K, 44LB); null when none is given.</summary>
    public static string CreateBaggageText(webservices.travelport.BaggageAllowance allowance)
    {
        if (allowance == null)
            return null;
        if (!string.IsNullOrWhiteSpace(allowance.NumberOfPieces))
            return allowance.NumberOfPieces.Trim() + "PC";
        if (!string.IsNullOrWhiteSpace(allowance.MaxWeight?.Value))
            return allowance.MaxWeight.Value.Trim() + (allowance.MaxWeight.UnitSpecified && allowance.MaxWeight.Unit == typeUnitWeight.Pounds ? "LB" : "K");
        return null;
    }

    /// <summary>The baggage of an electronic ticket's allowance: the first text it gives (such as 1P or 20K).</summary>
    public static string CreateBaggageText(webservices.travelport.BaggageAllowanceInfo allowanceInfo)
        => allowanceInfo?.TextInfo?.SelectMany(t => t.Text ?? []).Select(t => t?.Trim()).FirstOrDefault(t => !string.IsNullOrEmpty(t));

    /// <summary>A form of payment as text and, for a card, its details.</summary>
    public class FopDecodeResult
    {
        /// <summary>The form of payment as the host writes it: CASH, CHECK, CCVI4111..., or the text of a miscellaneous one.</summary>
        public string Fop { get; set; }

        public string CreditCardNumber { get; set; }

        public string CreditCardCode { get; set; }

        public string CreditCardExpireDate { get; set; }

        public string CreditCardAuthCode { get; set; }
    }

    public static FopDecodeResult DecodeFop(FormOfPayment1 fop) => DecodeFop(fop, null);

    /// <summary>The first form of payment of a document, with the approval code of its card.</summary>
    public static FopDecodeResult DecodeFop(this FormOfPayment1[] fops, CreditCardAuth1[] auths)
        => fops?.Length > 0 ? DecodeFop(fops[0], auths) : null;

    private static FopDecodeResult DecodeFop(FormOfPayment1 fop, CreditCardAuth1[] auths)
    {
        if (fop == null)
            return null;

        var result = new FopDecodeResult();
        switch (fop.Item)
        {
            case CreditCard1 card:
                result.CreditCardCode = card.Type;
                result.CreditCardNumber = card.Number;
                result.CreditCardExpireDate = card.ExpDate;
                result.Fop = "CC" + card.Type + card.Number;
                break;
            case MiscFormOfPayment1 misc when !string.IsNullOrWhiteSpace(misc.CreditCardNumber):
                result.CreditCardCode = misc.CreditCardType;
                result.CreditCardNumber = misc.CreditCardNumber;
                result.CreditCardExpireDate = misc.ExpDate;
                result.Fop = "CC" + misc.CreditCardType + misc.CreditCardNumber;
                break;
            case MiscFormOfPayment1 misc:
                result.Fop = string.IsNullOrWhiteSpace(misc.Text) ? fop.Type?.ToUpperInvariant() : misc.Text;
                break;
            default:
                result.Fop = fop.Type?.ToUpperInvariant();
                break;
        }

        if (result.CreditCardNumber != null && auths?.Length > 0)
            result.CreditCardAuthCode = (auths.FirstOrDefault(a => a.Number == result.CreditCardNumber) ?? auths[0]).AuthCode;
        return result;
    }

    /// <summary>
    /// The booking travellers as air-search passengers: the traveller type (defaultPaxType, or ADT, when
    /// the traveller has none), the age (given, or worked out from the birth date at ageAt, today when
    /// null; an aged child type such as C05 gives its age), the birth date and the traveller reference.
    /// </summary>
    public static SearchPassenger1[] UniversalTraveler2AirSearchPassenger(BookingTraveler1[] travelers, DateTime? ageAt, BrivoLio.GdsEnum gds, string defaultPaxType)
    {
        if (travelers == null) return [];
        var at = (ageAt ?? DateTime.UtcNow).Date;
        return travelers.Select(t =>
        {
            var code = string.IsNullOrWhiteSpace(t.TravelerType) ? defaultPaxType ?? "ADT" : t.TravelerType;
            var age = t.Age;
            if (string.IsNullOrWhiteSpace(age) && t.DOBSpecified)
            {
                var years = at.Year - t.DOB.Year;
                if (t.DOB.Date > at.AddYears(-years)) years--;
                age = years.ToString(CultureInfo.InvariantCulture);
            }
            if (string.IsNullOrWhiteSpace(age) && CnnAgedRegex().Match(code) is { Success: true } aged)
                age = int.Parse(aged.Groups["age"].Value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            return new SearchPassenger1
            {
                Code = code,
                Age = age,
                DOB = t.DOB,
                DOBSpecified = t.DOBSpecified,
                BookingTravelerRef = t.Key,
            };
        }).ToArray();
    }
}
