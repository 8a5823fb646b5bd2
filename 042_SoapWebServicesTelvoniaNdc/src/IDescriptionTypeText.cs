/*
 * Description text Value together with the references it relates to.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IDescriptionTypeText {
        string refs { get; set; }
        string Value { get; set; }
    }
}
