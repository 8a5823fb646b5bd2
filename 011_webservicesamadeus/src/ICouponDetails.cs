namespace webservices.amadeus
{
    /// <summary>
    /// Read-only view shared by the generated classes that implement it.
    /// </summary>
    public interface ICouponDetails
    {
        ICouponTaxDetails[] couponTaxDetailsGroup { get; }
        IIxteLixoductInformation flightConnectionType { get; }
        IReferenceInfo productId { get; }
    }
}
