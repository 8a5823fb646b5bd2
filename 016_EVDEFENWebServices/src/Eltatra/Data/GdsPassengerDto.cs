/*
 * Holds one passenger's personal and document data with dates kept as strings; the two computed
 * properties parse those strings as UTC dates and fall back to DateTime.MinValue instead of
 * throwing.
 */
using System.Globalization;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Eltatra.Data;

public class GdsPassengerDto
{
    /// <summary>
    ///     Фактический тип пассажира, может отличаться от выбранного при передаче.
    /// </summary>
    public string OriginalPaxType { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string Birthday { get; set; }

    public SexEnum? Sex { get; set; }

    public PaxDocumentTypeEnum? DocumentType { get; set; }

    public string PassportNumber { get; set; }

    public string PassportCountryCode { get; set; }

    public string NationalityCountryCode { get; set; }

    public string PassportExpireDate { get; set; }

    public string Phone { get; set; }

    public string Email { get; set; }

    /// <summary>
    /// Only the exact form yyyy-MM-dd parses, read as UTC midnight: "1990-05-17" gives 1990-05-17
    /// 00:00 UTC, while null, empty or "17.05.1990" give DateTime.MinValue.
    /// </summary>
    public DateTime BirthdayUtc => DateTime.TryParseExact(Birthday, "yyyy-MM-dd", CultureInfo.InvariantCulture,
        DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var dt)
        ? dt
        : DateTime.MinValue;

    public DateTime PassportExpireDateUtc => DateTime.TryParseExact(PassportExpireDate, "yyyy-MM-dd",
        CultureInfo.InvariantCulture,
        DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal,
        out var dt)
        ? dt
        : DateTime.MinValue;
}
