/*
 * Size type kinds: SumOfMeasurements 0, Linear 1, Diameter 2.
 */
namespace EVDEFEN.Travel.Rfic
{
	public enum SizeTypeEnum
	{
		SumOfMeasurements,

		Linear,

		Diameter
	}
}
