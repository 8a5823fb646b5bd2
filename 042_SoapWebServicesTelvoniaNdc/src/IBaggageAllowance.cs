/*
 * Groups one baggage allowance with its category, its determining carrier, and its description,
 * dimension, piece and weight limits. Only BaggageAllowanceID can be set through this contract;
 * every other member is getter-only.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBaggageAllowance {
        IBagAllowanceDescType AllowanceDescription { get; }
        string BaggageAllowanceID { get; set; }
        BaggageCategoryListType BaggageCategory { get; }
        IBaggageDeterminingCarrierType BaggageDeterminingCarrier { get; }
        IBagAllowanceDimensionType DimensionAllowance { get; }
        IBagAllowancePieceType[] PieceAllowance { get; }
        IWeightAllowance WeightAllowance { get; }
    }
}
