/*
 * Turns a baggage-condition enum value into display text: the two known values get localized
 * strings, and any other value falls back to its enum name.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Actions;

public static class CheckBaggageConditionEnumHelper
{
    public static string ToHumanString(this CheckBaggageConditionEnum value)
    {
	    switch (value)
	    {
		    case CheckBaggageConditionEnum.NotWorse: return GlobalStrings.CheckBaggageConditionEnum_NotWorse;
		    case CheckBaggageConditionEnum.BaggageAllowed: return GlobalStrings.CheckBaggageConditionEnum_BaggageAllowed;
	    }

	    return value.ToString();
    }
}
