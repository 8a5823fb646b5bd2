/*
 * Origin-destination header with brand code, brand name and an array of description lines.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface IOriginDestination
{
    string ComposedHeader { get; set; }

	string BrandCode { get; set; }
	string BrandName { get; set; }
	string[] BrandDescription { get; set; }
}
