/*
 * A breakdown listing each tax entry, with references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ITaxDetailTypeBreakdown {
        string refs { get; set; }
        ITaxDetailTypeBreakdownTax[] Tax { get; }
    }
}
