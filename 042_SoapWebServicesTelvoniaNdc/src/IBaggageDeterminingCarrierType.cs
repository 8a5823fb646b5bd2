/*
 * Identifies the carrier whose bag rules apply, with its airline ID, name, rule text and analysis
 * result.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IBaggageDeterminingCarrierType {
        IAirlineID_Type AirlineID { get; }
        string BagRule { get; set; }
        string BDC_AnalysisResult { get; set; }
        bool BDC_ReasonSpecified { get; set; }
        string Name { get; set; }
    }
}
