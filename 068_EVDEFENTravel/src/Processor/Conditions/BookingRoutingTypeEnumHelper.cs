/*
 * An extension that gives each BookingRoutingTypeEnum value a fixed English label, which
 * BookingPlaceCondition.DisplayName uses for routing types other than Any and Specified. A value
 * without a case falls back to its enum name.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
	public static class BookingRoutingTypeEnumHelper
	{
		public static string ToHumanString(this BookingRoutingTypeEnum value)
		{
			return value switch
			{
					BookingRoutingTypeEnum.Any                 => "Any routing",
					BookingRoutingTypeEnum.Domestic            => "Domestic route",
					BookingRoutingTypeEnum.DirectNonConnecting => "Direct non-connecting flight",
					BookingRoutingTypeEnum.IntermediateLanding => "Flight with intermediate landing",
					BookingRoutingTypeEnum.Specified           => "Specified route",
					BookingRoutingTypeEnum.OneWay              => "One-way travel",
					_                                          => value.ToString()
			};
		}
	}
}
