using System.ComponentModel.DataAnnotations;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Travel.Services.Translation
{
	/// <summary>
	/// Where the Microsoft (Bing) Translator text service v3 is reached and the subscription it is
	/// called with.
	/// </summary>
	public class BingTranslatorSettings : SettingsBaseT<SysSetting>
	{
		[Display(Name = "Translator service address")]
		public static string Url { get => GetStringSetting("BingTranslatorUrl", "https://api.cognitive.microsofttranslator.com"); set => SetSetting("BingTranslatorUrl", value); }

		[Display(Name = "Translator subscription key")]
		public static string Key { get => GetStringSetting("BingTranslatorKey", ""); set => SetSetting("BingTranslatorKey", value); }

		[Display(Name = "Translator subscription region")]
		public static string Region { get => GetStringSetting("BingTranslatorRegion", ""); set => SetSetting("BingTranslatorRegion", value); }
	}
}
