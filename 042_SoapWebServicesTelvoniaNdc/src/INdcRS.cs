/*
 * Common response contract: echo, correlation, sequence, version and timestamp attributes, plus
 * the result sections.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface INdcRS {
        bool AsynchronousAllowedInd { get; set; }
        bool AsynchronousAllowedIndSpecified { get; set; }
        string CorrelationID { get; set; }
        string EchoToken { get; set; }
        /// <summary>
        /// OrderReshopRS computes these four by filtering its Items array by type, so Items must be
        /// set first. Success takes the single match or null, and throws on several. Warnings
        /// flattens the entries of every Warnings element, skipping null arrays.
        /// </summary>
        ISuccessType Success { get; }
        System.Collections.Generic.IEnumerable<IWarningType> Warnings { get; }
        System.Collections.Generic.IEnumerable<IErrorsType> Errors { get; }
        IDataLists DataLists { get; }
        bool RetransmissionIndicator { get; set; }
        bool RetransmissionIndicatorSpecified { get; set; }
        string SequenceNmbr { get; set; }
        System.DateTime TimeStamp { get; set; }
        bool TimeStampSpecified { get; set; }
        string TransactionIdentifier { get; set; }
        string Version { get; set; }
    }
}
