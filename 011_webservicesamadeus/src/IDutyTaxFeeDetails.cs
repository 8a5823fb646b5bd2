namespace webservices.amadeus
{
    /// <summary>
    /// Read-only view shared by the generated classes that implement it.
    /// </summary>
    public interface IDutyTaxFeeDetails
    {
        string taxQualifier { get; }
    }
}
