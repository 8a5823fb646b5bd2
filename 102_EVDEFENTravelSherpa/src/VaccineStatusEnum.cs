namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// Vaccination status for verifying vaccination override requirements.
/// </summary>
public enum VaccineStatusEnum
{
    /// <summary>
    /// Traveler is not vaccinated.
    /// </summary>
    NOT_VACCINATED,
    /// <summary>
    /// Traveler was at least 14 days removed from their second vaccination for a 2-shot vaccine, or at least 14 days removed from their only shot for a 1-shot vaccine.
    /// </summary>
    FULLY_VACCINATED,
    VACCINATION_COMPLETED,
    VACCINATION_NOT_COMPLETED
}
