/*
 * Turns an optional service type into display text using its enum member name.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

public static class EmdTypeEnumHelper
{
	public static string ToHumanString(this OptionalServiceTypeEnum value)
	{
		return value.ToString();
	}
}
