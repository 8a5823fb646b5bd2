/*
 * Cash payment details: the receipt and terminal identifiers, plus references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ICashMethodType {
        string ReceiptID { get; set; }
        string refs { get; set; }
        string TerminalID { get; set; }
    }
}
