#nullable disable

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds {

	public static partial class UniversalRecordProcessor {
	}
}
