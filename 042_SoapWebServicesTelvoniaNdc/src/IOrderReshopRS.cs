/*
 * Reshop response attributes plus a raw Items array holding its mixed result elements. Boolean and
 * DateTime attributes pair with Specified flags that mark whether they were sent.
 * TransactionStatusCodeSpecified stands alone, with no matching value in this contract.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderReshopRS {
        bool AsynchronousAllowedInd { get; set; }
        bool AsynchronousAllowedIndSpecified { get; set; }
        string CorrelationID { get; set; }
        string EchoToken { get; set; }
        object[] Items { get; set; }
        bool RetransmissionIndicator { get; set; }
        bool RetransmissionIndicatorSpecified { get; set; }
        string SequenceNmbr { get; set; }
        System.DateTime TimeStamp { get; set; }
        bool TimeStampSpecified { get; set; }
        string TransactionIdentifier { get; set; }
        bool TransactionStatusCodeSpecified { get; set; }
        string Version { get; set; }
    }
}
