namespace EVDEFEN.Travel.Sherpa.Variables;

/// <summary>
/// Defines the source for a nationality.
/// </summary>
public enum NationalitySourceEnum
{
    /// <summary>
    /// The country of origin of the booking office.
    /// </summary>
    CountryOfOrigin,
    /// <summary>
    /// The country of the creating office.
    /// </summary>
    CountryOfCreatingOffice,
    /// <summary>
    /// Using the <see cref="EVDEFEN.Api.Parameters.SherpaNationalityRegexParameters"/> on Remarks.
    /// </summary>
    RemarkRegex
}
