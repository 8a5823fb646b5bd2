namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// Type of vaccine.
/// </summary>
public enum VaccineTypeEnum
{
    /// <summary>
    /// Verify that the customer is vaccinated against Covid-19 in order to meet certain travel requirement overrides.
    /// </summary>
    COVID_19
}
