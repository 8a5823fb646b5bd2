/*
 * Pairs a piece allowance's weight limits with the count of pieces they cover.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBagAllowancePieceTypePieceMeasurements {
        IBagAllowanceWeightType[] PieceWeightAllowance { get; }
        int Quantity { get; set; }
    }
}
