namespace SoapWebServices.Telvonia.Ndc {
    /// <summary>
    /// Transaction results of a response.
    /// </summary>
    public interface ITransactionResultsType {
        ITaxDetailTypeBreakdown TaxBreakdown { get; }
    }
}
