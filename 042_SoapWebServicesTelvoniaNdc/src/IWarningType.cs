/*
 * A warning entry that extends free text with a code, short text, owner, status, type, tag, record
 * ID and documentation URL; it matches IErrorType without NodeList.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IWarningType : IFreeTextType {
        string Code { get; set; }
        string DocURL { get; set; }
        string Owner { get; set; }
        string RecordID { get; set; }
        string ShortText { get; set; }
        string Status { get; set; }
        string Tag { get; set; }
        string Type { get; set; }
    }
}
