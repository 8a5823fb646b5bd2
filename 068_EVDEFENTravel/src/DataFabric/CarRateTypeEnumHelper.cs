/*
 * Maps each car rate type value to a short English label for display, as an extension method
 * callable on the enum itself; values outside the listed cases throw.
 */
using System;

namespace EVDEFEN.Travel.DataFabric
{
	public static class CarRateTypeEnumHelper
	{
		/// <summary>
		/// Labels mostly restate the member name in words, and several drop the Rate prefix, so
		/// RateGuarantee shows as "Guarantee" and RateBasePeriod as "Base period".
		/// </summary>
		public static string ToDisplayString(this CarRateTypeEnum rateType)
		{
			// Every case returns at once, so none falls through; a member with no case here
			// reaches the default and throws.
			switch (rateType)
			{
				// Unknown is labelled like any other member rather than treated as an error.
				case CarRateTypeEnum.Unknown:
					return "Unknown";
				
				case CarRateTypeEnum.General:
					return "General";
				
				case CarRateTypeEnum.RateGuarantee:
					return "Guarantee";
				
				case CarRateTypeEnum.RateQuoted:
					return "Quoted";
				
				case CarRateTypeEnum.RateBase:
					return "Base";
				
				case CarRateTypeEnum.EstimatedTotal:
					return "Estimated total";
				
				case CarRateTypeEnum.DropCharge:
					return "Drop charge";
				
				case CarRateTypeEnum.PerMile:
					return "Per mile";
				
				case CarRateTypeEnum.PerKilometer:
					return "Per kilometer";
				
				case CarRateTypeEnum.Prepayment:
					return "Prepayment";
				
				case CarRateTypeEnum.CancellationFee:
					return "Cancellation fee";
				
				case CarRateTypeEnum.FreeMiles:
					return "Free miles";
				
				case CarRateTypeEnum.FreeKilometers:
					return "Free kilometers";
				
				case CarRateTypeEnum.ExtraDay:
					return "Extra days";
				
				case CarRateTypeEnum.ExtraDayFreeMiles:
					return "Extra day free miles";
				
				case CarRateTypeEnum.ExtraDayFreeKilometers:
					return "Extra day free kilometers";
				
				case CarRateTypeEnum.ExtraHour:
					return "Extra hour";
				
				case CarRateTypeEnum.ExtraHourFreeMiles:
					return "Extra hour free miles";
				
				case CarRateTypeEnum.ExtraHourFreeKilometers:
					return "Extra hour free kilometers";
				
				case CarRateTypeEnum.EstimatedDays:
					return "Estimated days";
				
				case CarRateTypeEnum.EstimatedHours:
					return "Estimated hours";
				
				case CarRateTypeEnum.RateBaseFreeMiles:
					return "Base free miles";
				
				case CarRateTypeEnum.RateBaseFreeKilometers:
					return "Base free kilometers";
				
				case CarRateTypeEnum.ModificationFee:
					return "Modification fee";
				
				case CarRateTypeEnum.RateBasePeriod:
					return "Base period";
				
				case CarRateTypeEnum.Voucher:
					return "Voucher";
				
				case CarRateTypeEnum.ExtraDayKilometerCharge:
					return "Extra day kilometer charge";
				
				case CarRateTypeEnum.ExtraDayMileCharge:
					return "Extra day mile charge";
				
				case CarRateTypeEnum.ExtraHourKilmeterCharge:
					return "Extra hour kilometer charge";
				
				case CarRateTypeEnum.ExtraHourMileCharge:
					return "Extra hour mile charge";
				
				// Returned strings are fixed English text with no culture or resource lookup, so
				// the output is the same in every locale.
				case CarRateTypeEnum.AgentEntered:
					return "Agent entered";
				
				case CarRateTypeEnum.YoungDriver:
					return "Young driver";
				
				case CarRateTypeEnum.SeniorDriver:
					return "Senior driver";
				
				case CarRateTypeEnum.ExtraMileCharge:
					return "Extra Mile charge";
				
				case CarRateTypeEnum.ExtraKilometerCharge:
					return "Extra Kilometer charge";
				
				// Reached by any value without a case above, including integers cast to the enum;
				// the exception carries the argument name and the value, with no custom message.
				default:
					throw new ArgumentOutOfRangeException(nameof(rateType), rateType, null);
			}
		}
	}
}
