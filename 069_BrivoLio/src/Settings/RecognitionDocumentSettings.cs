/*
 * Reads and writes document-recognition settings: an on/off flag, a notification list, and three
 * JSON-serialized option objects for S3, processing and Google Drive. Each object getter parses
 * the stored JSON afresh and falls back to a new default instance when parsing returns null.
 * Changes to a returned object are kept only when it is assigned back through its setter.
 */
using BrivoLio.Settings.Data;
using BelbeRix;

namespace BrivoLio.Settings
{   
    public class RecognitionDocumentSettings : SettingsBaseT<SysSetting>
    {
        
        /// <summary>
        /// Keys under which each value is kept in the setting store; renaming one leaves data
        /// stored under the old key unread.
        /// </summary>
        private const string EnabledKey = "RECOGNITIONDOCUMENTS_ENABLED";
        private const string SettingsKey = "RECOGNITIONDOCUMENTS_S3";
        private const string ProcessingKey = "RECOGNITIONDOCUMENTS_PROCESSING";
        private const string GoogleDriveKey = "RECOGNITIONDOCUMENTS_GOOGLEDRIVE";
        private const string UserNameToNotifyKey = "RECOGNITIONDOCUMENTS_EMAILS_TO_NOTIFY";
        public static bool Enabled
        {
            // False when nothing is stored; the setter writes bool.ToString text, which bool.Parse
            // reads back.
            get => bool.Parse(GetStringSetting(EnabledKey, bool.FalseString));
            set => SetSetting(EnabledKey, value.ToString());
        }
        /// <summary>
        /// Read-only here; returns an empty string when nothing is stored.
        /// </summary>
        public static string EmailsToNotify => GetStringSetting(UserNameToNotifyKey, string.Empty);

        public static S3ClientSettings S3ClientSettings
        {
            get
            {
                var jsonData = GetStringSetting(SettingsKey, string.Empty);
                return JsonHelper.JsonToObject<S3ClientSettings>(jsonData) ?? new S3ClientSettings();
            }
            set
            {
                var jsonData = JsonHelper.ObjectToJson(value);
                SetSetting(SettingsKey, jsonData);
            }
           
        }
        
        public static RecognitionProcessingSettings ProcessingSettings
        {
            get
            {
                var jsonData = GetStringSetting(ProcessingKey, string.Empty);
                return JsonHelper.JsonToObject<RecognitionProcessingSettings>(jsonData) ?? new RecognitionProcessingSettings();
            }
            set
            {
                var jsonData = JsonHelper.ObjectToJson(value);
                SetSetting(ProcessingKey, jsonData);
            }
           
        }
        
        public static GoogleDriveSettings GoogleDriveClientSettings
        {
            get
            {
                var jsonData = GetStringSetting(GoogleDriveKey, string.Empty);
                return JsonHelper.JsonToObject<GoogleDriveSettings>(jsonData) ?? new GoogleDriveSettings();
            }
            set
            {
                var jsonData = JsonHelper.ObjectToJson(value);
                SetSetting(GoogleDriveKey, jsonData);
            }
           
        }
    }
}
