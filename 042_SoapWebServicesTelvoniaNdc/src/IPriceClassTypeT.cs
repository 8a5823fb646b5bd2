/*
 * A price class keyed by PriceClassID, with a code, a name, a display order string and
 * descriptions.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPriceClassTypeT {
        string Code { get; set; }
        IDescriptionType[] Descriptions { get; }
        string DisplayOrder { get; set; }
        string Name { get; set; }
        string PriceClassID { get; set; }
    }
}
