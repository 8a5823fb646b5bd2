/*
 * Another payment method, carrying only references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOtherMethodType {
        string refs { get; set; }
    }
}
