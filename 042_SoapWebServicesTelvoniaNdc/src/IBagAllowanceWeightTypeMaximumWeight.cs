/*
 * One maximum-weight entry: a decimal Value in the given UOM, optionally spread over a bag count
 * that SpreadOverBagsQuantitySpecified marks as present.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBagAllowanceWeightTypeMaximumWeight {
        string refs { get; set; }
        int SpreadOverBagsQuantity { get; set; }
        bool SpreadOverBagsQuantitySpecified { get; set; }
        string UOM { get; set; }
        decimal Value { get; set; }
    }
}
