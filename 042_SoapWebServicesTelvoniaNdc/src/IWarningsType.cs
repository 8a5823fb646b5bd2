/*
 * Holds a Warnings element's entries; OrderReshopRS flattens these into one sequence.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IWarningsType {
        IWarningType[] Warning { get; }
    }
}
