/*
 * A weight allowance exposed as an array of dimension allowances.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IWeightAllowance {
        IBagAllowanceDimensionType[] DimensionAllowance { get; }
    }
}
