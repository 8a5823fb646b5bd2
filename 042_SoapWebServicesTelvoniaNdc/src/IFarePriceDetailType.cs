/*
 * Extends the base fare price with taxes, an alignment, and a requested date that
 * RequestedDateSpecified marks as present.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFarePriceDetailType : IFarePriceBaseType {
        string Alignment { get; }
        System.DateTime RequestedDate { get; }
        bool RequestedDateSpecified { get; }
        ITaxDetailType Taxes { get; }
    }
}
