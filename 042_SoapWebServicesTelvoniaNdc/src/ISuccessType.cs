namespace SoapWebServices.Telvonia.Ndc {
    /// <summary>
    /// Success element of a response; it carries no data, only its presence counts.
    /// </summary>
    public interface ISuccessType {
    }
}
