/*
 * Wraps CultureInfo for the admin UI. It gives culture creation that does not throw, a short
 * display name, and the configured cultures labelled by their neutral English name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Services.Helpers
{
	public static class CultureHelper
	{
		public class SupportedCultureInfo
		{
			public string Code { get; set; }

			public string Name { get; set; }
		}

		/// <summary>
		/// Any failure to create the culture, such as an unknown or null name, returns defaultValue
		/// instead of throwing.
		/// </summary>
		public static CultureInfo GetCultureInfo(string cultureId, CultureInfo defaultValue = null)
		{
			try
			{
				return new CultureInfo(cultureId);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		public static string GetCultureName(CultureInfo cultureInfo)
		{
			if (cultureInfo == null)
				return string.Empty;

			// E.g. "English (United States)" becomes "English".
			var index = cultureInfo.DisplayName.IndexOf(" (");
			return index >= 0 ? cultureInfo.DisplayName.Substring(0, index) : cultureInfo.DisplayName;
		}

		public static IList<SupportedCultureInfo> GetSupportedCultures()
		{
			var supportedCultures = SupportedCulture.GetSupportedCultures();
			var baseNames = supportedCultures.Select(n => GetBaseName(n.CultureInfo)).ToArray();
			var result = new List<SupportedCultureInfo>();

			for (var i = 0; i < supportedCultures.Count; ++i)
			{
				var baseName = baseNames[i];
				// Only names shared by several cultures get the code appended, e.g. "English
				// (en-GB)" and "English (en-US)", while a lone "German" stays plain.
				var displayName = baseNames.Count(n => n == baseName) > 1 ? "{0} ({1})".FormatWith(baseName, supportedCultures[i].CultureCode) : baseName;

				result.Add(new SupportedCultureInfo
				{
					Code = supportedCultures[i].CultureCode,
					Name = displayName
				});
			}

			return result;
		}

		/// <summary>
		/// Climbs parents until the next one is the invariant culture, whose name is empty, so
		/// en-US stops at en.
		/// </summary>
		private static string GetBaseName(CultureInfo culture)
		{
			while (culture.Parent != null && culture.Parent.Name.IsNotEmpty())
				culture = culture.Parent;
			return culture.EnglishName;
		}
	}
}
