/*
 * A fare basis code with its application qualifier and references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareBasisCodeType {
        string Application { get; set; }
        string Code { get; set; }
        string refs { get; set; }
    }
}
