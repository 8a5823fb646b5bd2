/*
 * A payment covering the listed order item IDs, with its method, its type, and a split-form flag
 * marked by SplitFormIndSpecified.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPaymentProcessType {
        IPaymentProcessTypeMethod Method { get; }
        string[] OrderItemID { get; set; }
        string refs { get; set; }
        bool SplitFormInd { get; set; }
        bool SplitFormIndSpecified { get; set; }
        string Type { get; set; }
    }
}
