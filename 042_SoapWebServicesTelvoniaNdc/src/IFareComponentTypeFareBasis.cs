/*
 * The fare basis of a component: its basis code, cabin type, city pair and RBD string.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareComponentTypeFareBasis {
        IFareComponentTypeFareBasisCabinType CabinType { get; }
        string FareBasisCityPair { get; set; }
        IFareBasisCodeType FareBasisCode { get; }
        string RBD { get; set; }
    }
}
