/*
 * Extension that turns a CacheUseHint value into a readable label for display, with one fixed text
 * for each member it lists.
 */
namespace BrivoLio
{
    public static class CacheUseHintHelper
    {
        public static string ToHumanString(this CacheUseHint value)
        {
            switch (value)
            {
                case CacheUseHint.Default:
                    return "Default";

                case CacheUseHint.IgnoreCacheRead:
                    return "Disable read from memory and persistent caches";

                case CacheUseHint.UpdateMemoryCacheOnSaveEditable:
                    return "Update memory cache on save";

                case CacheUseHint.UseFastReadOnly:
                    return "Fast read. Insist on cache usage.";

                case CacheUseHint.UseFreshData:
                    return "Need fresh data. Disable to use cache read for all objects with persistent cache";

                default:
                    // Any value not listed above falls back to the enum's own ToString text, or to
                    // an empty string if that gives null.
                    return value.ToString() ?? string.Empty;
            }
        }
    }
}
