/*
 * A unique ID Value qualified by its owner, with references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IUniqueIDContextType {
        string Owner { get; set; }
        string refs { get; set; }
        string Value { get; set; }
    }
}
