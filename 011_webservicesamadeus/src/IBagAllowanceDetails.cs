namespace webservices.amadeus
{
    /// <summary>
    /// Read-only view shared by the generated classes that implement it.
    /// </summary>
    public interface IBagAllowanceDetails
    {
        string baggageQuantity { get; }
        string baggageType { get; }
        string baggageWeight { get; }
        string measureUnit { get; }
    }
}
