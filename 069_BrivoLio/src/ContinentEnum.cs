using BelbeRix;

namespace BrivoLio
{
	/// <summary>
	/// Availble continents
	/// </summary>
	public enum ContinentEnum
	{
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Africa
		/// </summary>
		Africa = 1,
		/// <summary>
		/// Asia
		/// </summary>
		Asia = 2,
		/// <summary>
		/// Europe
		/// </summary>
		Europe = 3,
		/// <summary>
		/// North america
		/// </summary>
		NorthAmerica = 4,
		/// <summary>
		/// Oceania
		/// </summary>
		Oceania = 5,
		/// <summary>
		/// South america
		/// </summary>
		SouthAmerica = 6,
		/// <summary>
		/// Antarctica
		/// </summary>
		Antarctica = 7
	}

	/// <summary>
	/// Extending to strings
	/// </summary>
	public static class ContinentEnumHelper
	{
		/// <summary>
		/// Localized human readable name of continent
		/// </summary>
		public static string ToHumanString(this ContinentEnum value)
		{
			// Unknown and values not defined in the enum fall through to their enum name, or
			// number, without localization.
			switch (value)
			{
				case ContinentEnum.Africa:
					return "Africa".Localize();
				case ContinentEnum.Asia:
					return "Asia".Localize();
				case ContinentEnum.Europe:
					return "Europe".Localize();
				case ContinentEnum.NorthAmerica:
					return "North America".Localize();
				case ContinentEnum.Oceania:
					return "Oceania".Localize();
				case ContinentEnum.SouthAmerica:
					return "South America".Localize();
				case ContinentEnum.Antarctica:
					return "Antarctica".Localize();
			}
			
			return value.ToString();
		}

		/// <summary>
		/// Get two letter code of continent, assigned by IANA
		/// </summary>
		public static string GetContinentCode(ContinentEnum continent)
		{
			// Unknown gives an empty string. Country.ContinentCode turns it into "--".
			switch (continent)
			{
				case ContinentEnum.Africa:
					return "AF";
				case ContinentEnum.Asia:
					return "AS";
				case ContinentEnum.Europe:
					return "EU";
				case ContinentEnum.NorthAmerica:
					return "NA";
				case ContinentEnum.Oceania:
					return "OC";
				case ContinentEnum.SouthAmerica:
					return "SA";
				case ContinentEnum.Antarctica:
					return "AN";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Get continent by it's code
		/// </summary>
		public static ContinentEnum GetContinent(string code)
		{
			// The match is case-sensitive: only exact upper-case codes are recognised. Null and
			// anything else give Unknown.
			switch (code)
			{
				case "AF":
					return ContinentEnum.Africa;
				case "AS":
					return ContinentEnum.Asia;
				case "EU":
					return ContinentEnum.Europe;
				case "NA":
					return ContinentEnum.NorthAmerica;
				case "OC":
					return ContinentEnum.Oceania;
				case "SA":
					return ContinentEnum.SouthAmerica;
				case "AN":
					return ContinentEnum.Antarctica;
				default:
					return ContinentEnum.Unknown;
			}
		}
	}
}
