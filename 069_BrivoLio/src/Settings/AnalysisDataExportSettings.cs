/*
 * Exposes the switches and limits for exporting data to an analysis database as static properties,
 * each of which reads and writes one stored key. Booleans go through GetSetting<bool> and integers
 * through GetIntSetting, each with an in-code fallback value. Every setter hands its value to
 * SetSetting under the same key string its getter reads. The EditableSetting and Display
 * attributes group the entries: the general options and event-export options carry GroupOrder
 * "01", and the per-dataset switches carry "02".
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;

namespace BrivoLio.Settings
{
    /// <summary>
    /// All members are static, so these values are shared by every caller. The generic base class,
    /// with SysSetting as its type argument, supplies GetSetting, GetIntSetting and SetSetting.
    /// </summary>
    public class AnalysisDataExportSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "General", GroupOrder = "01", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Enable data export to analysis database")]
        public static bool AnalysisDataExportEnabled
        {
            // Master export switch; false is passed as the fallback, so it reads as off until a
            // value is stored.
            get { return GetSetting<bool>("Analysis_DataExportEnabled", false); }
            set { SetSetting("Analysis_DataExportEnabled", value); }
        }

        [EditableSetting(Group = "Event export to analysis database", GroupOrder = "01", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Enable event-driven export to CH buffer")]
        public static bool EventExportEnabled
        {
            // Event-driven export has its own key, separate from the master switch above, and also
            // falls back to false.
            get { return GetSetting<bool>("Analysis_EventExportEnabled", false); }
            set { SetSetting("Analysis_EventExportEnabled", value); }
        }

        [EditableSetting(Group = "Event export to analysis database", GroupOrder = "01", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Always send events")]
        public static bool EventAllData
        {
            // Falls back to false, like the other event-export switches.
            get { return GetSetting<bool>("Analysis_EventAllData", false); }
            set { SetSetting("Analysis_EventAllData", value); }
        }

        [EditableSetting(Group = "Event export to analysis database", GroupOrder = "01", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "CH buffer max rows before flush to main table")]
        public static int BufferMaxRows
        {
            // 50000 is the fallback row limit for the buffer. Getter and setter must use the
            // identical key string; if they differed, reads would keep returning the fallback
            // instead of what was saved.
            get { return GetIntSetting("Analysis_EventExportBufferMaxRows", 50000); }
            set { SetSetting("Analysis_EventExportBufferMaxRows", value); }
        }

        [EditableSetting(Group = "Event export to analysis database", GroupOrder = "01", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "CH buffer max time (sec) before flush to main table")]
        public static int BufferMaxTimeSec
        {
            // The fallback of 86400 seconds equals one day. Together with BufferMaxRows this gives
            // two flush limits for the buffer: one by row count and one by age.
            get { return GetIntSetting("Analysis_EventExportBufferMaxTimeSec", 86400); }
            set { SetSetting("Analysis_EventExportBufferMaxTimeSec", value); }
        }

        [EditableSetting(Group = "General", GroupOrder = "01", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "Last Days count to load")]
        public static int DaysToLoad
        {
            // The stored key is Analysis_DataExportDays, not a name taken from DaysToLoad.
            // Renaming the property keeps existing stored values, but changing the string orphans
            // them. The fallback is 100 days.
            get { return GetIntSetting("Analysis_DataExportDays", 100); }
            set { SetSetting("Analysis_DataExportDays", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Processed")]
        public static bool Processed
        {
            // This switch and the ones below share the group "Export to analysis database" with
            // GroupOrder "02", which places them after the "01" groups when sorted by that value.
            get { return GetSetting<bool>("Analysis_ExportProcessedEnabled", false); }
            set { SetSetting("Analysis_ExportProcessedEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Processed (aggregated)")]
        public static bool ProcessedAgg
        {
            get { return GetSetting<bool>("Analysis_ExportProcessedAggEnabled", false); }
            set { SetSetting("Analysis_ExportProcessedAggEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Optimization data")]
        public static bool OptimizationData
        {
            get { return GetSetting<bool>("Analysis_ExportOptimizationDataEnabled", false); }
            set { SetSetting("Analysis_ExportOptimizationDataEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Currency Rates")]
        public static bool CurrencyRates
        {
            get { return GetSetting<bool>("Analysis_ExportCurrencyRatesEnabled", false); }
            set { SetSetting("Analysis_ExportCurrencyRatesEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Cost changes")]
        public static bool CostChanges
        {
            get { return GetSetting<bool>("Analysis_ExportCostChangesEnabled", false); }
            set { SetSetting("Analysis_ExportCostChangesEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Schemes")]
        public static bool Schemes
        {
            get { return GetSetting<bool>("Analysis_ExportSchemesEnabled", false); }
            set { SetSetting("Analysis_ExportSchemesEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Carriers")]
        public static bool Carriers
        {
            get { return GetSetting<bool>("Analysis_ExportCarriersEnabled", false); }
            set { SetSetting("Analysis_ExportCarriersEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Bookings")]
        public static bool Bookings
        {
            get { return GetSetting<bool>("Analysis_ExportBookingsEnabled", false); }
            set { SetSetting("Analysis_ExportBookingsEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "CallHistory")]
        public static bool CallHistory
        {
            get { return GetSetting<bool>("Analysis_ExportCallHistoryEnabled", false); }
            set { SetSetting("Analysis_ExportCallHistoryEnabled", value); }
        }

        [EditableSetting(Group = "Export to analysis database", GroupOrder = "02", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "QueuesStatistic")]
        public static bool QueuesStatistic
        {
            // This is the only boolean in the class whose fallback is true, so it reads as on
            // until a value is stored.
            get { return GetSetting<bool>("Analysis_ExportQueuesStatisticEnabled", true); }
            set { SetSetting("Analysis_ExportQueuesStatisticEnabled", value); }
        }
    }
}
