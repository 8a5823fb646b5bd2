namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// AggregatorID is typed by the AggregatorID9 type, tying implementers to that namespace's
    /// generated type. ConnectMethod is a free string with no enforced value list.
    /// </summary>
    public interface IAggregatorType
    {
        // Summary:
        //     Required attribute which should be assigned based on the open enumeration codes
        //     provided at the IATA NDC Maintenance Data page.
        AggregatorID9 AggregatorID { get; set; }
        //
        // Summary:
        //     Identifies how the Aggregator connects with the Airline. Examples include:
        //     Direct, Global Distribution System (GDS), or Value Added Reseller (VAR). If
        //     a value is not provided, a default of direct is assumed.
        string ConnectMethod { get; set; }

    }
}
