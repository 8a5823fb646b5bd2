/*
 * An extension that gives each BookingPlaceTypeEnum value a localized label from GlobalStrings; a
 * value without a case falls back to its enum name.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
	public static class BookingPlaceTypeEnumHelper
	{
		public static string ToHumanString(this BookingPlaceTypeEnum value)
		{
			return value switch
			{
					BookingPlaceTypeEnum.Any         => GlobalStrings.BookingPlaceTypeEnum_Any,
					BookingPlaceTypeEnum.Departure   => GlobalStrings.BookingPlaceTypeEnum_Departure,
					BookingPlaceTypeEnum.Arrival     => GlobalStrings.BookingPlaceTypeEnum_Arrival,
					BookingPlaceTypeEnum.Destination => GlobalStrings.BookingPlaceTypeEnum_Destination,
					_                                => value.ToString()
			};
		}
	}
}
