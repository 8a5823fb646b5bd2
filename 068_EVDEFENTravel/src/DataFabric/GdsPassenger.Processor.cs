namespace EVDEFEN.Travel.DataFabric;

public partial class GdsPassenger
{
    /// <summary>
    /// The entry is not a person of its own (a cabin-baggage CBBG or extra-seat EXST name): price
    /// quotes and tickets do not count it as a passenger to be ticketed.
    /// </summary>
    public bool IgnoredInPq => !IsPerson;
}
