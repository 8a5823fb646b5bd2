namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// Types of requirements, to which the API will respond by grouping its responses for the customer's convenience.
/// </summary>
public enum GroupingTypeEnum
{
    /// <summary>
    /// Travel restrictions at customer's origin.
    /// </summary>
    ORIGIN_TRAVEL_RESTRICTIONS,
    /// <summary>
    /// Documents that a customer needs before departing from their point of origin.
    /// </summary>
    ORIGIN_DOCUMENTS,
    /// <summary>
    /// Travel restrictions at customer's destination.
    /// </summary>
    DESTINATION_TRAVEL_RESTRICTIONS,
    /// <summary>
    /// Documents that a customer needs before departing from their destination.
    /// </summary>
    DESTINATION_DOCUMENTS,
    /// <summary>
    /// Members have implicit values in declaration order: LOCAL_RESTRICTIONS is 4, UPCOMING 5 and
    /// VISAS 6. Inserting or reordering members shifts every numeric value that follows.
    /// </summary>
    LOCAL_RESTRICTIONS,
    /// <summary>
    /// Travel restrictions that are relevant from the next upcoming segment of a customer's trip.
    /// </summary>
    UPCOMING,
    /// <summary>
    /// Any visa requirement(s) that are relevant to a customer's trip and countries.
    /// </summary>
    VISAS
}
