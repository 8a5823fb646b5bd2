/*
 * Holds one localized string with its key, language code, source and last-use time.
 */
using System;

namespace EVDEFEN.I18n
{
    public class ResourceItem
    {
        public required string ResourceKey { get; set; }
        /// <summary>
        /// Not required, so it stays DateTime.MinValue unless assigned.
        /// </summary>
        public DateTime LastUsage { get; set; }
        public required string Value { get; set; }
        public required string LanguageCode { get; set; }
        public required ResourceSourceEnum Source { get; set; }
    }
}
