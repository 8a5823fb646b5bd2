/*
 * An error entry that extends free text with a code, short text, owner, status, type, tag, record,
 * node list and documentation URL. IErrorsType exposes entries only as IFreeTextType, so reading
 * these fields needs a cast.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IErrorType : IFreeTextType {
        string Code { get; set; }
        string DocURL { get; set; }
        string NodeList { get; set; }
        string Owner { get; set; }
        string RecordID { get; set; }
        string ShortText { get; set; }
        string Status { get; set; }
        string Tag { get; set; }
        string Type { get; set; }
    }
}
