/*
 * Setting record mapped to the ReportSetting table, whose constructors pass edit mode or a key on
 * to SettingBase.
 */
using System.ComponentModel.DataAnnotations;
using BelbeRix;

namespace BrivoLio.Settings
{
    [DbBackendTable("ReportSetting")]
    public class ReportSetting : SettingBase
    {
        public ReportSetting(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// The parameterless form passes true, so a record made this way starts in edit mode.
        /// </summary>
        public ReportSetting() : base(true)
        {
        }

        public ReportSetting(string key) : base(key)
        {
        }
    }
}
