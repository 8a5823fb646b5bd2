/*
 * Stores an on/off flag and an integer period as text system settings, converting with ToString on
 * write and parsing on every read.
 */
namespace BrivoLio.Settings
{
    public class MatchingDocumentSettings : SettingsBaseT<SysSetting>
    {
        private const string EnabledKey = "MATCHINGDOCUMENTS_ENABLED";

        private const string PeriodKey = "MATCHINGDOCUMENTS_PERIOD";

        public static bool Enabled
        {
            // bool.Parse accepts only "True" or "False" in any letter case and throws on any other
            // stored text.
            get => bool.Parse(GetStringSetting(EnabledKey, bool.FalseString));
            set => SetSetting(EnabledKey, value.ToString(), null);
        }

        public static int Period
        {
            get => int.Parse(GetStringSetting(PeriodKey, "0"));
            set => SetSetting(PeriodKey, value.ToString(), null);
        }
    }
}
