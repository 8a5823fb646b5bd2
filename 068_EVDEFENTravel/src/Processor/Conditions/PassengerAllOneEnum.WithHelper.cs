/*
 * Offers the choice between all passengers and at least one; the Display attributes take captions
 * from GlobalStrings, while ToHumanString returns fixed lowercase English text.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
	public enum PassengerAllOneEnum
	{
		[Display(ResourceType = typeof(GlobalStrings), Name = "PassengerAllOneEnum_Option_All")]
		All,
		
		[Display(ResourceType = typeof(GlobalStrings), Name = "PassengerAllOneEnum_Option_One")]
		One
	}

	public static class PassengerAllOneEnumHelper
	{
		public static string ToHumanString(this PassengerAllOneEnum value)
		{
			return value switch
			{
				PassengerAllOneEnum.All => "all",
				PassengerAllOneEnum.One => "at least one",
				_ => value.ToString(),
			};
		}
	}
}
