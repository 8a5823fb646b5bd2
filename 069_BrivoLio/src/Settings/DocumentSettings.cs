/*
 * Stores a single decimal-places count for documents, defaulting to 0; negative values are clamped
 * to 0 before the count is written as text.
 */
namespace BrivoLio.Settings
{
    public class DocumentSettings : SettingsBaseT<SysSetting>
    {
        private const string DecimalsKey = "DOCUMENTS_DECIMALS";

        public static int Decimals
        {
            get => GetIntSetting(DecimalsKey, 0);
            set
            {
                if (value <= 0) value = 0;
                SetSetting(DecimalsKey, value.ToString());
            }
        }
    }
}
