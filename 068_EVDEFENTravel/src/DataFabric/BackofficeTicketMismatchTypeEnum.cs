namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// What differs between a ticket in the GDS and the same ticket in the back office.
    /// </summary>
    public enum BackofficeTicketMismatchTypeEnum
    {
        NotFoundInBackoffice,
        Pnr,
        Fare,
        Taxes,
        Total
    }
}
