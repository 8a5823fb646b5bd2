/*
 * Plain data holder pairing a baggage condition string with start and end segment tattoo numbers.
 */
namespace EVDEFEN.Travel.DataFabric.Gds
{
	public class BaggageAllowance
	{
		#region Properties and Variables

		public string baggageCondition;
		public int    segmentTattooStart;
		public int    segmentTattooEnd;

		#endregion

		#region Methods

		#endregion
	}
}
