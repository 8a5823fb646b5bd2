/*
 * Describes a weight-based bag allowance: the bag and party it applies to, its text descriptions,
 * its maximum weights and its cross-references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBagAllowanceWeightType {
        string ApplicableBag { get; set; }
        string ApplicableParty { get; set; }
        IDescription[] Descriptions { get; }
        IBagAllowanceWeightTypeMaximumWeight[] MaximumWeight { get; }
        string refs { get; set; }
    }
}
