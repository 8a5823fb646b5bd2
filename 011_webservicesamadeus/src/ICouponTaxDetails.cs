namespace webservices.amadeus
{
    /// <summary>
    /// Read-only view shared by the generated classes that implement it.
    /// </summary>
    public interface ICouponTaxDetails
    {
        IPlaceLocationIdentification locationInfo { get; }
        IMonetaryInformation monetaryInfo { get; }
        ITax taxDetails { get; }
        IDutyTaxFeeDetails taxTriggerInfo { get; }
    }
}
