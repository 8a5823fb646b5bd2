/*
 * Turns CountDaysFromEnum values into display text, with readable labels for two known values and
 * the enum name for others.
 */
namespace EVDEFEN.Travel.Processor.Actions {
	public static class ContDaysFromEnumHelper {
		public static string ToHumanString(this CountDaysFromEnum data) {
            switch (data) {
                case CountDaysFromEnum.ProcessingDate:
                    return "Processing date";
                case CountDaysFromEnum.LastTravelDate:
                    return "Last travel date";
            }
            return data.ToString();
		}
	}
}
