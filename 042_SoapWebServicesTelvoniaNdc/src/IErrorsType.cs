/*
 * Holds an Errors element's entries, typed as free text rather than IErrorType.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IErrorsType {
        IFreeTextType[] Error { get; }
    }
}
