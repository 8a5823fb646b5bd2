namespace webservices.amadeus
{
    /// <summary>
    /// Read-only view shared by the generated classes that implement it.
    /// </summary>
    public interface IFareBasisDetails
    {
        string discTktDesignator { get; }
        string fareBasisCode { get; }
        string primaryCode { get; }
        string ticketDesignator { get; }
    }
}
