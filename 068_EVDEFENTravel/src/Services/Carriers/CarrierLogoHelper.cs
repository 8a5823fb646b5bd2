/*
 * Builds URLs for carrier logo images from a carrier code, which is upper-cased and given a ".png"
 * suffix, in two variants: horizontal logos and button icons. The relative-URL methods only format
 * a path. The "IfExists" and absolute methods first look for the file on disk under candidate
 * roots found by walking up from the application's base directory. Absolute URLs prefix the
 * relative path with the admin web site address from global settings, and fall back to a
 * root-relative path when that address is blank.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Services.Carriers
{
    public static class CarrierLogoHelper
    {
        private const string LogoBasePath = "content/img/logo";
        private const string AirlineLogosFolder = "airline-logos";
        private const string HorizontalFolder = "horizontal";
        private const string ButtonsFolder = "buttons";

        public static string GetLogoRelativeUrl(string carrierCode)
        {
            if (string.IsNullOrWhiteSpace(carrierCode)) return null;
            // No disk check happens here: for example "ba" yields
            // "/content/img/logo/airline-logos/horizontal/BA.png" even if no such file exists.
            return $"/{LogoBasePath}/{AirlineLogosFolder}/{HorizontalFolder}/{carrierCode.ToUpperInvariant()}.png";
        }

        public static string GetIconRelativeUrl(string carrierCode)
        {
            if (string.IsNullOrWhiteSpace(carrierCode)) return null;
            return $"/{LogoBasePath}/{AirlineLogosFolder}/{ButtonsFolder}/{carrierCode.ToUpperInvariant()}.png";
        }

        public static string GetIconRelativeUrlIfExists(string carrierCode)
        {
            // FileExists also returns false for a blank code, so null here means either empty
            // input or no file found.
            if (!FileExists(carrierCode, true)) return null;
            return GetIconRelativeUrl(carrierCode);
        }

        public static string GetAbsoluteLogoUrl(string carrierCode)
        {
            if (!FileExists(carrierCode, false)) return null;
            var relative = GetLogoRelativeUrl(carrierCode);
            // The leading slash is trimmed because CombineWithAdminSite either appends the path
            // after a base ending in "/" or puts a single "/" back in front of it.
            return relative == null ? null : CombineWithAdminSite(relative.TrimStart('/'));
        }

        public static string GetAbsoluteIconUrl(string carrierCode)
        {
            if (!FileExists(carrierCode, true)) return null;
            var relative = GetIconRelativeUrl(carrierCode);
            return relative == null ? null : CombineWithAdminSite(relative.TrimStart('/'));
        }

        /// <summary>
        /// The icon flag picks the "buttons" or "horizontal" subfolder, the same folders the two
        /// URL builders use. The file name is upper-cased the same way, so on a case-sensitive file
        /// system the stored file must be named in upper case. Returns true at the first root that
        /// contains the file.
        /// </summary>
        private static bool FileExists(string carrierCode, bool icon)
        {
            if (string.IsNullOrWhiteSpace(carrierCode)) return false;
            var fileName = carrierCode.ToUpperInvariant() + ".png";
            var folder = icon ? ButtonsFolder : HorizontalFolder;
            foreach (var root in GetSearchRoots())
            {
                if (File.Exists(Path.Combine(root, folder, fileName))) return true;
            }
            return false;
        }

        /// <summary>
        /// Roots are rebuilt on every call. The case-insensitive set keeps each directory once, for
        /// example the base directory's "wwwroot" root, which the first loop pass finds again. The
        /// loop climbs from the base directory to the file system root and checks an admin
        /// project's wwwroot and a plain wwwroot at each level.
        /// </summary>
        private static IEnumerable<string> GetSearchRoots()
        {
            var roots = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            AddRoot(roots, Path.Combine(AppContext.BaseDirectory, LogoBasePath, AirlineLogosFolder));
            AddRoot(roots, Path.Combine(AppContext.BaseDirectory, "wwwroot", LogoBasePath, AirlineLogosFolder));
            var current = new DirectoryInfo(AppContext.BaseDirectory);
            while (current != null)
            {
                AddRoot(roots, Path.Combine(current.FullName, "EVDEFEN.Web.Admin", "wwwroot", LogoBasePath, AirlineLogosFolder));
                AddRoot(roots, Path.Combine(current.FullName, "wwwroot", LogoBasePath, AirlineLogosFolder));
                current = current.Parent;
            }
            return roots;
        }

        private static void AddRoot(ISet<string> roots, string path)
        {
            if (Directory.Exists(path)) roots.Add(path);
        }

        private static string CombineWithAdminSite(string path)
        {
            var baseUrl = GlobalSettings.AdminWebSiteAddress ?? string.Empty;
            if (string.IsNullOrWhiteSpace(baseUrl)) return "/" + path;
            if (!baseUrl.Contains("://")) baseUrl = "https://" + baseUrl;
            if (!baseUrl.EndsWith("/", StringComparison.Ordinal)) baseUrl += "/";
            return baseUrl + path;
        }
    }
}
