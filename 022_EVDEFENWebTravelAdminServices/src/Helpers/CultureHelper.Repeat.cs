/*
 * Turns culture codes into CultureInfo objects and readable language names for the
 * supported-culture list. GetSupportedCultures names each supported culture after the English name
 * of its top-level language, which GetBaseName finds. It appends the culture code only where that
 * name repeats.
 */
using System;
using System.Collections.Generic;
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
        
        public static System.Globalization.CultureInfo GetCultureInfo(string cultureId, System.Globalization.CultureInfo defaultValue = null)
        {
            try
            {
                // Any exception from the constructor, including one for a null or unknown code,
                // returns defaultValue, which is null unless supplied.
                return new System.Globalization.CultureInfo(cultureId);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public static string GetCultureName(System.Globalization.CultureInfo cultureInfo)
        {
            if (cultureInfo == null) return string.Empty;
            // Cuts the display name at its first " (", dropping any region qualifier. A name
            // without one is kept whole.
            var index = cultureInfo.DisplayName.IndexOf(" (");
            var result = index >= 0 ? cultureInfo.DisplayName.Substring(0, index) : cultureInfo.DisplayName;            
            return result;
        }
        
        public static IList<SupportedCultureInfo> GetSupportedCultures()
        {
            var supportedCultures = SupportedCulture.GetSupportedCultures();

            var baseNames = supportedCultures.Select(n => GetBaseName(n.CultureInfo)).ToArray();

            // ReSharper disable once ReplaceWithSingleCallToSelect
            var result = new List<SupportedCultureInfo>();

            for (int i = 0; i < supportedCultures.Count; i++)
            {
                var baseName = baseNames[i];
                // For example, en-US and en-GB both give English, so they become "English (en-US)"
                // and "English (en-GB)", while a lone de-DE stays "German".
                var name = baseNames.Count(n => n == baseName) > 1 ? "{0} ({1})".FormatWith(baseName, supportedCultures[i].CultureCode) : baseName; 
                result.Add(new SupportedCultureInfo
                {
                    Code = supportedCultures[i].CultureCode, 
                    Name = name
                });
            }

            return result;
        }

        private static string GetBaseName(System.Globalization.CultureInfo culture)
        {
            // Climbs parents until the next one has an empty name, which is the invariant culture.
            // So en-US stops at en and yields English.
            while (culture.Parent != null && culture.Parent.Name.IsNotEmpty())
                culture = culture.Parent;
            return culture.EnglishName;
        }
    }
}
