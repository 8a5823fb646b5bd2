/*
 * Maps ShowPnrDetailsEnum values to display labels without the Show prefix; any other value falls
 * back to its ToString text.
 */
using BelbeRix;

namespace BrivoLio.Settings
{
    public static class ShowPnrDetailsEnumHelper
    {
        public static string ToHumanString(this ShowPnrDetailsEnum inEnum)
        {
            return inEnum switch
            {
                ShowPnrDetailsEnum.None => "None",
                ShowPnrDetailsEnum.ShowOptimized => "Optimized",
                ShowPnrDetailsEnum.ShowOptimizable => "Optimizable",
                ShowPnrDetailsEnum.ShowProcessed => "Processed",
                _ => inEnum.ToString()
            };
        }
    }
}
