/*
 * Pairs a passenger tattoo string with a passenger type string.
 */
namespace EVDEFEN.Travel.DataFabric.Gds {
	public class PaxTypePair {
		public string PaxTattoo { get; set; }
		public string PaxType { get; set; }
	}
}
