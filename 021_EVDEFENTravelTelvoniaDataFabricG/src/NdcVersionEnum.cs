/*
 * The NDC versions a DynamicNdcVersionSelector can be given; these functions pass Ndc_21_3.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public enum NdcVersionEnum
{
	Ndc_17_2,
	Ndc_21_3
}
