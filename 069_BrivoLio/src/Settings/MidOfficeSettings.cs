/*
 * Holds mid-office processor counts, per-host worker limits, order and invoice number formats, and
 * the synchronized-ticketing flag as static properties over the inherited setting store. The class
 * carries the BackofficeManager role attribute.
 */
using System;
using BrivoLio.Attributes;
using BelbeRix;
using System.ComponentModel.DataAnnotations;
using GlobalStrings = EVDEFEN.I18n.GlobalStrings;

namespace BrivoLio.Settings
{
    [AuthorizeSetting(ApplicationUserRoleEnum.BackofficeManager)]
    public class MidOfficeSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "General")]
        [Display(Name = "Maximum number of processors for Mid-Office schemes")]
        public static int MaxProcessors
        {
            // The default is -1, and the setter raises anything below -1 to -1, so -5 is stored as
            // -1.
            get { return GetIntSetting("MidofficeMaxProcessors", -1); }
            set { SetSetting("MidofficeMaxProcessors", Math.Max(-1, value)); }
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Minimum number of processors for Mid-Office schemes that will operate in standby mode.")]
        public static int MinProcessors
        {
            get { return GetIntSetting("MidofficeMinProcessors", 0); }
            // Clamped at 0, so a negative input such as -3 is stored as 0.
            set { SetSetting("MidofficeMinProcessors", Math.Max(0, value)); }
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Processor limits per host for Mid-Office schemes.")]
        public static HostWorkersLimit[] HostWorkersLimits
        { 
            // Stored as a JSON array of host limits; it reads back as an empty array when parsing
            // returns null.
            get { return JsonHelper.JsonToObject<HostWorkersLimit[]>(GetStringSetting("MidofficeHostWorkersLimits")) ?? Array.Empty<HostWorkersLimit>(); }
            set { SetSetting("MidofficeHostWorkersLimits", JsonHelper.ObjectToJson(value)); }
        }

        [EditableSetting]
        [Display(ResourceType = typeof(GlobalStrings), Name = "Midoffice_Number")]
        public static int Midoffice_Number
        {
            get { return GetIntSetting("Midoffice_Number", 0); }
            // The number is stored as given, with no clamping.
            set { SetSetting("Midoffice_Number", value); }
        }

        [EditableSetting]
        [Display(ResourceType = typeof(GlobalStrings), Name = "Midoffice_OrderNumberFormat")]
        public static string Midoffice_OrderNumberFormat
        {
            // The default format is "10000#####"; the setter ignores null or empty input and keeps
            // the previous format.
            get { return GetStringSetting("Midoffice_OrderNumberFormat", "10000#####"); }
            set { if (!string.IsNullOrEmpty(value)) SetSetting("Midoffice_OrderNumberFormat", value); }
        }

        [EditableSetting]
        [Display(ResourceType = typeof(GlobalStrings), Name = "Midoffice_InvoiceNumberFormat")]
        public static string Midoffice_InvoiceNumberFormat
        {
            get { return GetStringSetting("Midoffice_InvoiceNumberFormat", "10000#####"); }
            // Same default and the same rule against empty input as the order number format.
            set { if (!string.IsNullOrEmpty(value)) SetSetting("Midoffice_InvoiceNumberFormat", value); }
        }
        
        [EditableSetting]
        [Display(Name = "Request simultaneous ticket issuance for all multi-PNR reservations")]
        public static bool UseSynchroTicketingForMultiPnrBookings
        {
            // Defaults to true when no value is stored, so synchronized ticketing is requested
            // unless it is turned off.
            get => bool.Parse(GetStringSetting("Midoffice_SynchroTicketing",bool.TrueString));
            set => SetSetting("Midoffice_SynchroTicketing", value.ToString());
        }
    }
}
