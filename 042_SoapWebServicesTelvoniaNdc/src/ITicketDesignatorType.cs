/*
 * A read-only ticket designator Value with its application qualifier.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ITicketDesignatorType {
        string Application { get; }
        string Value { get; }
    }
}
