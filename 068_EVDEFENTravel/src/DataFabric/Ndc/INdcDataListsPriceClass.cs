/*
 * Price class entry: identifier, code and name, all strings.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface INdcDataListsPriceClass
{
    string PriceClassID { get; set; }

    string Code { get; set; }

    string Name { get; set; }
}
