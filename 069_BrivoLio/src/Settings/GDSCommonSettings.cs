/*
 * Exposes application-wide settings as static properties, each reading and writing one named entry
 * through helpers inherited from SettingsBaseT<SysSetting>: GetIntSetting, GetStringSetting,
 * GetEnumSetting, GetSetting and SetSetting. Getters pass a fallback value with the key, and many
 * setters clamp input before storing, so an out-of-range write is corrected rather than rejected.
 * Scalars round-trip as numbers or their string forms, lists as comma- or line-joined text, and
 * structured rules as JSON through JsonHelper. The EditableSetting and Display attributes attach
 * group, editor-type and label metadata to each property. A few properties derive their value or
 * default from another, so their keys and defaults are not independent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Newtonsoft.Json;
using Serilog;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.I18n;

namespace BrivoLio.Settings
{
    // ReSharper disable once InconsistentNaming
    public class GDSCommonSettings : SettingsBaseT<SysSetting>
    {

        /// <summary>
        /// The key comes from nameof, so renaming the property also renames the storage key and
        /// leaves values saved under the old name unread. The fallback passed is 0, and the setter
        /// stores any value, negatives included, without checks.
        /// </summary>
        [EditableSetting(Group = "Defaults")]
        [Display(Name = "The maximum number of clients allowed offline.")]
        public static int MaxOfflineCount
        {
            get => GetIntSetting(nameof(MaxOfflineCount), 0);
            set => SetSetting(nameof(MaxOfflineCount), value);
        }

        /// <summary>
        /// Same pattern as MaxOfflineCount, with a fallback of 10 minutes and no clamping on write.
        /// </summary>
        [EditableSetting(Group = "Defaults")]
        [Display(Name = "The maximum number of minutes a client can be offline.")]
        public static int MaxOfflineMinutes
        {
            get => GetIntSetting(nameof(MaxOfflineMinutes), 10);
            set => SetSetting(nameof(MaxOfflineMinutes), value);
        }

        /// <summary>
        /// Read without an explicit fallback, unlike its neighbours, so the result for a missing
        /// entry is whatever GetStringSetting yields by itself.
        /// </summary>
        [EditableSetting(Group = "Defaults")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_GdsTicketIssuerName))]
        public static string GdsTicketIssuerName
        {
            get => GetStringSetting(nameof(GdsTicketIssuerName));
            set => SetSetting(nameof(GdsTicketIssuerName), value);
        }

        [EditableSetting(Group = "Defaults")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_OneBaggagePlaceWeightKg))]
        public static int OneBaggagePlaceWeightKg
        {
            // The interpolated string produces the same key as plain nameof,
            // "OneBaggagePlaceWeightKg"; the fallback weight is 22 and writes are not
            // range-checked.
            get => GetIntSetting($"{nameof(OneBaggagePlaceWeightKg)}", 22);
            set => SetSetting($"{nameof(OneBaggagePlaceWeightKg)}", value);
        }

        [EditableSetting(Group = "Defaults")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_MaxObjectLockMinutes))]
        public static int MaxObjectLockMinutes
        {
            get => GetIntSetting(nameof(MaxObjectLockMinutes), 15);
            // Writes are validated here but reads are not, so a non-positive value placed in
            // storage by other means still reads back unchanged.
            set
            {
                // Non-positive input is replaced by the fallback 15 rather than rejected, e.g.
                // setting 0 or -3 stores 15. Unlike the other int settings, the value is written
                // as its string form.
                if (value <= 0) value = 15;
                SetSetting(nameof(MaxObjectLockMinutes), value.ToString());
            }
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Advanced schedule change processing mode",
        Description = "In advanced mode, the system always calculates time shift between the original and the last proposed flight. Even if the last proposed flight is canceled.\nIn simple mode, the system shows an infinitely large time shift between the original and the last proposed flight for canceled flights.")]
        public static bool AdvancedScheduleChangeProcessingMode
        {
            // Stored under the key GdsAdvancedSchChMode rather than the property name, so that key
            // must stay fixed. bool.Parse accepts only "True" or "False" text (case-insensitive,
            // trimmed) and throws FormatException on anything else, so a stored value such as "1"
            // makes this getter throw; the same holds for every bool.Parse setting in this class.
            get => bool.Parse(GetStringSetting("GdsAdvancedSchChMode", bool.FalseString));
            set => SetSetting("GdsAdvancedSchChMode", value.ToString());
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "Default processing postponement time (in minutes)")]
        public static int DefaultPostponeDelay
        {
            // The fallback is 5 minutes; the EditType of Int selects how the value is edited.
            get => GetIntSetting(nameof(DefaultPostponeDelay), 5);
            set
            {
                // Values below 1 become 1, e.g. 0 or -4 stores 1, so a stored postponement written
                // here is never zero.
                if (value < 1) value = 1;
                SetSetting(nameof(DefaultPostponeDelay), value);
            }
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Minutes)]
        [Display(Name = "The maximum time to postpone processing")]
        public static TimeSpan DefaultPostponeDelayMax
        {
            // Stored as a minute count: the getter wraps the int in TimeSpan.FromMinutes, so the
            // fallback 45 reads as 00:45:00.
            get => TimeSpan.FromMinutes(GetIntSetting(nameof(DefaultPostponeDelayMax), 45));
            set
            {
                // Negative spans are raised to zero before storing, and TotalMinutes is written,
                // so for example a span of 1 hour stores 60.
                if (value < TimeSpan.Zero) value = TimeSpan.Zero;
                SetSetting(nameof(DefaultPostponeDelayMax), value.TotalMinutes);
            }
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "Time (in hours) to defer processing of \"PNR pricing\" schemes due to a segment on the waiting list.")]
        public static int WaitListPostponeDelayHours
        {
            // The key is WaitListPostponeDelay, without the Hours suffix of the property; the
            // value is in hours with a fallback of 2.
            get => GetIntSetting("WaitListPostponeDelay", 2);
            set
            {
                // Writes below 1 become 1, e.g. 0 stores 1 hour.
                if (value < 1) value = 1;
                SetSetting("WaitListPostponeDelay", value);
            }
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "How long (in hours) the optimization scheme may wait due to segments in the waitlist.")]
        public static int WaitListPostponeDelayHoursMax
        {
            get => GetIntSetting("WaitListPostponeDelayHoursMax", 12);
            // Negative input is clamped to 0 here, whereas WaitListPostponeDelayHours clamps to 1,
            // so 0 is a storable maximum; e.g. -3 stores 0 and 12 is the fallback.
            set => SetSetting("WaitListPostponeDelayHoursMax", Math.Max(0, value));
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "The repetition interval (in minutes) for emails regarding emulation issues")]
        public static int EmulationErrorEmailIntervalMinutes
        {
            // The key EmulationErrorEmailInterval drops the Minutes suffix; the fallback is 60
            // minutes.
            get => GetIntSetting("EmulationErrorEmailInterval", 60);
            set
            {
                // Writes below 1 become 1, so the repetition interval set here is at least one
                // minute.
                if (value < 1) value = 1;
                SetSetting("EmulationErrorEmailInterval", value);
            }
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "The repetition interval (in minutes) for emails regarding suspension of work with the GDS")]
        public static int FreezeGdsEmailIntervalMinutes
        {
            // The fallback is 5 minutes; writes below 1 become 1, e.g. 0 stores 1.
            get => GetIntSetting(nameof(FreezeGdsEmailIntervalMinutes), 5);
            set
            {
                if (value < 1) value = 1;
                SetSetting(nameof(FreezeGdsEmailIntervalMinutes), value);
            }
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "The default time period (in minutes) for checking incorrect segment statuses after optimization")]
        public static int DefaultOptimizationQuarantineCheckPeriod
        {
            // The fallback is 10 minutes; the setter raises anything below 1 to 1.
            get => GetIntSetting(nameof(DefaultOptimizationQuarantineCheckPeriod), 10);
            set
            {
                if (value < 1) value = 1;
                SetSetting(nameof(DefaultOptimizationQuarantineCheckPeriod), value);
            }
        }

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.Int)]
        [Display(Name = "Optimization quarantine period (in minutes) triggered by incorrect segment statuses during optimization")]
        public static int DefaultOptimizationQuarantinePeriod
        {
            // The fallback is 60 minutes; as with the check period, writes below 1 become 1, so a
            // quarantine written here is never zero length.
            get => GetIntSetting(nameof(DefaultOptimizationQuarantinePeriod), 60);
            set
            {
                if (value < 1) value = 1;
                SetSetting(nameof(DefaultOptimizationQuarantinePeriod), value);
            }
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Allow fare search to verify brand codes")]
        public static bool AllowGetFaresForBrandCheck
        {
            // The key prefixes the property name with Gds, giving GdsAllowGetFaresForBrandCheck;
            // the fallback is false.
            get => bool.Parse(GetStringSetting($"Gds{nameof(AllowGetFaresForBrandCheck)}", bool.FalseString));
            set => SetSetting($"Gds{nameof(AllowGetFaresForBrandCheck)}", value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Consider initial fare decrease due to the change of office as system profit")]
        public static bool OfficeChangeIsSystemProfit
        {
            // The fallback is false; FareChangeIsSystemProfit also uses this value as its own
            // fallback.
            get => bool.Parse(GetStringSetting(nameof(OfficeChangeIsSystemProfit), bool.FalseString));
            set => SetSetting(nameof(OfficeChangeIsSystemProfit), value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Consider continuous base fare decrease in the same reservation class as system profit")]
        public static bool FareChangeIsSystemProfit
        {
            // With nothing stored under its own key, the fallback is the current value of
            // OfficeChangeIsSystemProfit, so this flag follows that one until it is written
            // explicitly; e.g. Office stored as True and nothing stored here reads True.
            get => bool.Parse(GetStringSetting(nameof(FareChangeIsSystemProfit), OfficeChangeIsSystemProfit.ToString()));
            set => SetSetting(nameof(FareChangeIsSystemProfit), value.ToString());
        }
        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Consider currency rate changes as a system profit")]
        public static bool CurrencyRateChangeIsSystemProfit
        {
            // Stored under CurrencyChangeIsSystemProfit, which differs from the property name; the
            // fallback is false.
            get => bool.Parse(GetStringSetting("CurrencyChangeIsSystemProfit", bool.FalseString));
            set => SetSetting("CurrencyChangeIsSystemProfit", value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Activate TEST MODE",
        Description = "Recreate PQ/TST/TR/FF on every start of scheme processing. Do not use this option without real need!")]
        public static bool ActivateTestMode
        {
            // The key is GdsActivateTestMode; the fallback is false.
            get => bool.Parse(GetStringSetting($"Gds{nameof(ActivateTestMode)}", bool.FalseString));
            set => SetSetting($"Gds{nameof(ActivateTestMode)}", value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Destroy cached personal data")]
        public static bool DestroyPersonalData
        {
            // The fallback is false; the retention period read by DestroyPersonalDataIntervalDays
            // is a separate setting.
            get => bool.Parse(GetStringSetting(nameof(DestroyPersonalData), bool.FalseString));
            set => SetSetting(nameof(DestroyPersonalData), value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Period of storage of cached personal data after updating from GDS (in days)",
        Description = "The interval cannot be set for less than 1 day.")]
        public static int DestroyPersonalDataIntervalDays
        {
            get
            {
                // The key is nameof(DestroyPersonalDataInterval), the derived TimeSpan property
                // further down, not this property's own name; the fallback is 30 days.
                var v       = GetIntSetting(nameof(DestroyPersonalDataInterval), 30);
                // Stored values below 1 are raised to 1 on read as well as on write, so a 0 or -5
                // placed in storage by other means still reads as 1.
                var clamped = Math.Max(v, 1);
                return clamped;
            }

            set
            {
                // Writes below 1 become 1 before storing, matching the read-side clamp.
                if (value < 1) value = 1;
                SetSetting(nameof(DestroyPersonalDataInterval), value);
            }
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "All taxes are refundable by default (if tax refund rules are not found)")]
        public static bool TaxRefundableByDefault
        {
            // The fallback is true, unlike most flags here, which fall back to false.
            get => bool.Parse(GetStringSetting(nameof(TaxRefundableByDefault), bool.TrueString));
            set => SetSetting(nameof(TaxRefundableByDefault), value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Use refundable value from Carrier info (if possible)")]
        public static bool TaxRefundableFromCarrierInfo
        {
            // The fallback is true.
            get => bool.Parse(GetStringSetting(nameof(TaxRefundableFromCarrierInfo), bool.TrueString));
            set => SetSetting(nameof(TaxRefundableFromCarrierInfo), value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AlwaysRefundableTaxCarrierList))]
        public static string[] AlwaysRefundableTaxCarrierList
        {
            // Stored as one delimited string and split with _instringSplitters, dropping empty
            // entries, so an empty stored value yields an empty array rather than one blank
            // element.
            get => GetStringSetting($"{nameof(AlwaysRefundableTaxCarrierList)}", string.Empty).Split(_instringSplitters, StringSplitOptions.RemoveEmptyEntries);

            [param: AllowNull]
            set
            {
                // A null array stores null rather than an empty string; a non-null array is
                // comma-joined, e.g. {"AA","BB"} becomes "AA,BB", which splits back the same way
                // only if the comma is among _instringSplitters.
                string val = null;
                if (value != null)
                {
                    val = string.Join(",", value);
                }

                SetSetting($"{nameof(AlwaysRefundableTaxCarrierList)}", val);
            }
        }

        [EditableSetting(Group = "Defaults")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AlwaysNonRefundableTaxCarrierList))]
        public static string[] AlwaysNonRefundableTaxCarrierList
        {
            // Same storage scheme as AlwaysRefundableTaxCarrierList, under its own key.
            get => GetStringSetting($"{nameof(AlwaysNonRefundableTaxCarrierList)}", string.Empty).Split(_instringSplitters, StringSplitOptions.RemoveEmptyEntries);

            [param: AllowNull]
            set
            {
                // Null stores null; otherwise the entries are comma-joined.
                string val = null;
                if (value != null)
                {
                    val = string.Join(",", value);
                }

                SetSetting($"{nameof(AlwaysNonRefundableTaxCarrierList)}", val);
            }
        }
        
        [EditableSetting(Group = "Defaults")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AlwaysNonRefundableAsFareTaxCarrierList))]
        public static string[] AlwaysNonRefundableAsFareTaxCarrierList
        {
            // Same scheme again; the key uses nameof directly, which gives the same text as the
            // interpolated form used above.
            get => GetStringSetting(nameof(AlwaysNonRefundableAsFareTaxCarrierList), string.Empty).Split(_instringSplitters, StringSplitOptions.RemoveEmptyEntries);

            [param: AllowNull]
            set
            {
                // Null stores null; otherwise the entries are comma-joined.
                string val = null;
                if (value != null)
                {
                    val = string.Join(",", value);
                }

                SetSetting(nameof(AlwaysNonRefundableAsFareTaxCarrierList), val);
            }
        }
        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Use CAT16 information for tax refunds")]
        public static bool TaxRefundableFromCat16
        {
            // The fallback is true.
            get => bool.Parse(GetStringSetting(nameof(TaxRefundableFromCat16), bool.TrueString));
            set => SetSetting(nameof(TaxRefundableFromCat16), value.ToString());
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Enable experimental ticket refund with penalty functionality.",
        Description = "This is an experimental functionality. The algorithm for determining the penalty is under development. Use at your own risk.")]
        public static bool EnableRefundWithPenalty
        {
            // The fallback is false.
            get => bool.Parse(GetStringSetting(nameof(EnableRefundWithPenalty), bool.FalseString));
            set => SetSetting(nameof(EnableRefundWithPenalty), value.ToString());
        }
        /// <summary>
        /// Converts the day count into a span, e.g. the fallback 30 gives 30.00:00:00; it is never
        /// shorter than one day because DestroyPersonalDataIntervalDays clamps to 1.
        /// </summary>
        public static TimeSpan DestroyPersonalDataInterval => TimeSpan.FromDays(DestroyPersonalDataIntervalDays);

        [EditableSetting(Group = "Defaults", EditType = EditableSettingTypeEnum.GdsShortCodes)]
        [Display(Name = "GDS short names")]
        public static Dictionary<string, string> GdsSpecialShortCodes
        {
            get
            {
                // The built-in map is the fallback passed to GetSetting; Sabre has an entry whose
                // value is the empty string, which is distinct from having no entry at all.
                var v = GetSetting(nameof(GdsSpecialShortCodes), new Dictionary<string, string>
                {
                    { nameof(GdsEnum.Amadeus), "Am" },
                    { nameof(GdsEnum.Sabre), "" },
                    { nameof(GdsEnum.Apollo), "A" },
                    { nameof(GdsEnum.Worldspan), "W" },
                    { nameof(GdsEnum.Galileo), "G" }

                });

                // A null result becomes a new empty dictionary, so this getter never returns null.
                return v ?? new Dictionary<string, string>();

            }
            [param: AllowNull]
            set
            {
                // Null stores null for the key; otherwise the dictionary is serialized to JSON
                // with JsonHelper.CompactSerializerSettings before storing.
                if (value == null)
                    SetSetting(nameof(GdsSpecialShortCodes), null);
                else
                    SetSetting(nameof(GdsSpecialShortCodes), JsonHelper.ObjectToJson(value, JsonHelper.CompactSerializerSettings));
            }
        }

        [EditableSetting(Group = "Defaults")]
        [Display(Name = "Allow refunds in a different office of the same IATA",
        Description = "If the office (OID/PCC) of the original ticket issuance is not available, refunds may be processed in a different office belonging to the same IATA that originally issued the ticket.")]
        public static bool AllowSubstituteByIata
        {
            // The fallback is false.
            get => bool.Parse(GetStringSetting(nameof(AllowSubstituteByIata), bool.FalseString));
            set => SetSetting(nameof(AllowSubstituteByIata), value.ToString());
        }

        [EditableSetting(Group = "Update")]
        [Display(Name = "Update PNR data before each trip")]
        public static bool UseGdsBeforeTripUpdate
        {
            // Stored under GdsBeforeTripUpdate rather than the property name; the fallback is
            // false.
            get => bool.Parse(GetStringSetting("GdsBeforeTripUpdate", bool.FalseString));
            set => SetSetting("GdsBeforeTripUpdate", value.ToString());
        }

        [EditableSetting(Group = "Update")]
        [Display(Name = "Time before departure for automatic updating of reservation information (in minutes).")]
        public static int GdsBeforeTripUpdateGap
        {
            // The fallback is 120 minutes before departure; the setter stores any value without
            // clamping.
            get => GetIntSetting(nameof(GdsBeforeTripUpdateGap), 120);
            set => SetSetting(nameof(GdsBeforeTripUpdateGap), value);
        }

        [EditableSetting(Group = "Update")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_GdsBookingUpdateSettings))]
        public static GdsBookingUpdatePolicy GdsBookingUpdateSettings
        {
            // Read through GetEnumSetting with Periodicaly as the fallback member.
            get => GetEnumSetting(nameof(GdsBookingUpdateSettings), GdsBookingUpdatePolicy.Periodicaly);
            set => SetSetting(nameof(GdsBookingUpdateSettings), value);
        }

        [EditableSetting(Group = "Update")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_GdsBookingUpdatePeriod))]
        public static int GdsBookingUpdatePeriod
        {
            // The fallback is 3600, and writes are stored unchanged with no lower bound.
            get => GetIntSetting(nameof(GdsBookingUpdatePeriod), 3600);
            set => SetSetting(nameof(GdsBookingUpdatePeriod), value);
        }

        [EditableSetting(Group = "Update")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_GdsBookingUpdateSafePeriod))]
        public static int GdsBookingUpdateSafePeriod
        {
            // The fallback is 15; no clamping on write.
            get => GetIntSetting(nameof(GdsBookingUpdateSafePeriod), 15);
            set => SetSetting(nameof(GdsBookingUpdateSafePeriod), value);
        }

        [EditableSetting(Group = "Update")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_TicketInformationUpdateSettings))]
        public static GdsTicketUpdatePolicy TicketInformationUpdateSettings
        {
            // Read through GetEnumSetting with OnSegmentTimes as the fallback member.
            get => GetEnumSetting(nameof(TicketInformationUpdateSettings), GdsTicketUpdatePolicy.OnSegmentTimes);
            set => SetSetting(nameof(TicketInformationUpdateSettings), value);
        }

        [EditableSetting(Group = "Update")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_TicketInformationUpdatePeriod))]
        public static int TicketInformationUpdatePeriod
        {
            // The fallback is 10800; no clamping on write.
            get => GetIntSetting(nameof(TicketInformationUpdatePeriod), 10800);
            set => SetSetting(nameof(TicketInformationUpdatePeriod), value);
        }

        [EditableSetting(Group = "Update")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_TicketInformationUpdateSafePeriod))]
        public static int TicketInformationUpdateSafePeriod
        {
            // The fallback is 60; no clamping on write.
            get => GetIntSetting(nameof(TicketInformationUpdateSafePeriod), 60);
            set => SetSetting(nameof(TicketInformationUpdateSafePeriod), value);
        }

        [EditableSetting(Group = "Update")]
        [Display(Name = "Caching time of lowest price in minutes (0 - disable caching, >1440 - it doesn't matter, as it always gets a new value once a day).")]
        public static int LowestPriceCacheMinutes
        {
            // The fallback passed is -1, and the setter stores any int unchanged with no range
            // checks.
            get => GetIntSetting(nameof(LowestPriceCacheMinutes), -1);
            set => SetSetting(nameof(LowestPriceCacheMinutes), value);
        }

        [EditableSetting(Group = "Processing Ticket Time Limit")]
        [Display(Name = "Do not extend the ticketing time limit.")]
        public static bool DoNotExtendTtl
        {
            // The key is GdsDoNotExtendTtl; the fallback is false.
            get => bool.Parse(GetStringSetting($"Gds{nameof(DoNotExtendTtl)}", bool.FalseString));
            set => SetSetting($"Gds{nameof(DoNotExtendTtl)}", value.ToString());
        }

        [EditableSetting(Group = "Processing Ticket Time Limit")]
        [Display(Name = "Time of day for ticket time limit in SSR with no specific time")]
        public static TimeSpan TtlTimeForSsr
        {
            // Stored as "hh:mm" text under TTLTimeForSSR. The hh format writes only the hours
            // component, so days and seconds are dropped, e.g. 1.18:30:45 is stored as "18:30" and
            // reads back as 18:30:00.
            get => TimeSpan.Parse(GetStringSetting("TTLTimeForSSR", "00:00"));
            set => SetSetting("TTLTimeForSSR", value.ToString(@"hh\:mm"));
        }
        /// <summary>
        /// Same key, fallback and hh:mm format as TtlTimeForSsr, but passes the given DataContext
        /// to the base helpers instead of using the overloads without one.
        /// </summary>
        public static TimeSpan GetTtlTimeForSsr(DataContext context) => TimeSpan.Parse(GetStringSetting(context, "TTLTimeForSSR", "00:00"));
        /// <summary>
        /// Returns the bool that SetSetting yields for that context; the hh:mm format drops days
        /// and seconds here too.
        /// </summary>
        public static bool SetTtlTimeForSsr(DataContext context, TimeSpan value) => SetSetting(context, "TTLTimeForSSR", value.ToString(@"hh\:mm"));

        [EditableSetting(Group = "Processing Ticket Time Limit")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_TTLImportantPhrases))]
        public static List<string> TTLImportantPhrases
        {
            // The fallback is one newline-separated string of phrases. The text is split with
            // _multilineSplitters, dropping empty entries, into a new List on every read, so
            // editing the returned list changes nothing stored until it is assigned back.
            get => GetStringSetting("TTLImportantPhrases",
                "ADTK\nADV TK\nCXL ON/BEFORE\nCNLD BY\nE-TKT IN PNR BY\nEXPIRE\nISS TKT\nISSUE\nISSUED BY\nISSUETKTLATEST\nEMITIR TKT\nLAST DAY FOR TKT\nLAST DAY FOR TICKETING" +
                "\nMAY CANX\nNOT RCVD BY\nOPTION TIME IS\nOR CXL" +
                "\nOTHERWISE WILL BE XLD" +
                "\nPLEASE TICKET\nPLS TICKET\nPLS TKT PNR BY" +
                "\nSPACE WILL BE CXLD" +
                "\nTICKET BY\nTICKETS BY\nTICKET NBR\nTICKET NUMBER" +
                "\nTKNA BY" +
                "\nTKNE/A BY\nTKT ADVISED BY\nTKT BY\nTKT LATEST\nTKT LIMIT\nTKT NBR\nTKT NBRS\nTKT NMBR\nTKT NOT LATER THAN\nTKT NO BY\nTKT NOS BY\nTKT OR XX BY\nTKT TTL\nTKT WITHIN" +
                "\nTKTL\nTKTD BEFORE\nTKTS UNTIL\nTKTNUMBR\nTKTNBR BY" +
                "\nTO AVOID CANCELLATION\nTO AVOID AUTO CXL" +
                "\nTTL" +
                "\nURGENTLY ISSUE" +
                "\nWILL AUTOCANCEL ON\nWILL BE XXLD\nWILL BE XLD\nCXL\nXXL")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

            [param: AllowNull]
            set
            {
                // Lines are joined with CRLF, so the stored text splits back into the same list
                // only if _multilineSplitters covers that sequence; null stores null.
                string val = null;
                if (value != null)
                {
                    val = string.Join("\r\n", value);
                }
                SetSetting("TTLImportantPhrases", val);
            }
        }
        [EditableSetting(Group = "Processing Ticket Time Limit")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_TTLImmediatePhrases))]
        public static List<string> TTLImmediatePhrases
        {
            // Same scheme as TTLImportantPhrases, with its own fallback set of phrases.
            get => GetStringSetting("TTLImmediatePhrases",
                "WITHIN 24\nWITHIN 48\nWITHIN 72\n24HRS\n48HRS\n72HRS\n" +
                "TKT AVOID XLN\nTICKET IMMEDIATELY\nTKT IMMEDIATELY\n" +
                "IN TTL DEFINED\n" +
                "SIMULTANEOUS RES/TKTG").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

            [param: AllowNull]
            set
            {
                // Null stores null; otherwise the list is CRLF-joined.
                string val = null;
                if (value != null)
                {
                    val = string.Join("\r\n", value);
                }
                SetSetting("TTLImmediatePhrases", val);
            }
        }

        [EditableSetting(Group = "Processing Ticket Time Limit")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_TTLUndeterminablePhrases))]
        public static List<string> TTLIndeterminablePhrases
        {
            // The key TTLUndeterminablePhrases differs from the property's spelling; the fallback
            // is empty, so the list is empty until configured.
            get => GetStringSetting("TTLUndeterminablePhrases", string.Empty)
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

            [param: AllowNull]
            set
            {
                // Null stores null; otherwise the list is CRLF-joined.
                string val = null;
                if (value != null)
                {
                    val = string.Join("\r\n", value);
                }
                SetSetting("TTLUndeterminablePhrases", val);
            }
        }

        /// <summary>
        /// Fallback array returned by InvolReissueKeywords when the read yields null. The same
        /// instance is returned each time, so a caller that modifies it changes the fallback for
        /// every later reader.
        /// </summary>
        private static string[] _defaultInvolReissueKeywords = new[]
        {
            "DUE TO SKED",
            "DUE INVOL SCH CHG",
            "DUE INVOL SK CHG",
            "DUE SC",
            "DUE SKED",
            "DUE TO CANX",
            "DUE TO CXLD",
            "DUE TO FLT SC",
            "DUE TO INV SC",
            "DUE TO SC",
            "DUE TOSC",
            "DUE-SC",
            "DUE@SC",
            "DUETO SC",
            "DUETO SKED",
            "DUETOSC",
            "INVOL REISSUE DUE SC",
            "INVOL CHANGE DUE",
            "INVOL CHG",
            "INVOL DUE CANCEL",
            "INVOL FLIGHT CANX",
            "INVOL REISSUE DUE TO",
            "INVOL REISSUE",
            "INVOL SCH CHG",
            "INVOL SCH",
            "INVOLN REISSUE",
            "INVOLUNTARY SCH FLIGHT CANX",
            "REISSDUESC",
            "REISSUDUESC",
            "REISSUEDUESC",
            "SCH CHANGE",
            "SCH CHNG",
            "SCHD CHG",
            "SCHED CHANGE",
            "SCHED CHG",
            "SCHEDCHANGE",
            "SCHEDCHG",
            "SCHEDULE CHANGE",
            "SCHEDULECHANGE",
            "SCKH",
            "SKCH",
            "SKD CHG",
            "SKD-CHG",
            "SKD@CHG",
            "SKDCHANGES",
            "SKDCHG",
            "SKDCHNG",
            "SKED CHG",
            "SKED-CHG",
            "SKED@CHG",
            "SKEDCH",
            "SKEDCHG",
            "SKCHG",
        };

        [EditableSetting(Group = "Endorsement", EditType = EditableSettingTypeEnum.StringList)]
        [Display(Name = "List of endorsement box keywords indicating involuntary reissue:")]
        public static string[] InvolReissueKeywords
        {
            // Unlike the other lists, this splits on ',' only and keeps empty entries, so a stored
            // "A,,B" yields three elements, the middle one empty.
            get => GetStringSetting(nameof(InvolReissueKeywords))?.Split(',') ?? _defaultInvolReissueKeywords;

            [param: AllowNull]
            set => SetSetting(nameof(InvolReissueKeywords), string.Join(",", value ?? Array.Empty<string>()));
        }

        [EditableSetting(Group = "Processing Ticket Time Limit", EditType = EditableSettingTypeEnum.Minutes)]
        [Display(Name = "Minimum gap of time between TTL and departure time (in minutes)")]
        public static TimeSpan TTLMinimumGapToDeparture
        {
            // The fallback is 24 * 60 = 1440 minutes (one day); a negative stored value reads as
            // zero because of the Math.Max clamp.
            get => TimeSpan.FromMinutes(Math.Max(GetIntSetting(nameof(TTLMinimumGapToDeparture), 24 * 60), 0));
            set
            {
                // The cast truncates fractional minutes, e.g. 90 minutes 40 seconds stores 90, and
                // any negative span stores 0.
                var minutes = (int)value.TotalMinutes;
                if (minutes < 0) minutes = 0;
                SetSetting(nameof(TTLMinimumGapToDeparture), minutes);
            }
        }

        [EditableSetting(Group = "Tax refund rules")]
        [Display(Name = "Refundable for fully unused tickets")]
        public static List<string> TaxRefundableFullUnusedTexts
        {
            // The fallback entries are written in regular-expression syntax, with .* bridging text
            // between fixed words, and are kept one per line.
            get => GetStringSetting(nameof(TaxRefundableFullUnusedTexts),
                "\nIN THE EVENT THE PASSENGER DOES NOT TRAVEL" +
                "\nREFUNDABLE IN CASE.*THE PASSENGER DOES NOT TRAVEL" +
                "\nTHE CHARGE IS REFUNDABLE IF THE PASSENGER DOES.*NOT TRAVEL" +
                "\nTHE TAX IS REFUNDABLE FOR WHOLLY UNUSED TICKETS" +
                "\nTAX IS ONLY REFUNDABLE ON COMPLETELY UNUSED.*TICKETS")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

            [param: AllowNull]
            set
            {
                // Null stores null; otherwise the list is CRLF-joined, as with the TTL phrase
                // lists.
                string val = null;
                if (value != null)
                {
                    val = string.Join("\r\n", value);
                }

                SetSetting(nameof(TaxRefundableFullUnusedTexts), val);
            }
        }

        [EditableSetting(Group = "Tax refund rules")]
        [Display(Name = "Non-refundable if fare is non-refundable")]
        public static List<string> TaxNoRefundableIdFareNonRefundableTexts
        {
            // In these C# literals "\\w" becomes the regex token \w, so each "\\w\\w" stands for
            // two word characters.
            get => GetStringSetting(nameof(TaxNoRefundableIdFareNonRefundableTexts),
                "\nTHIS TAX IS REFUNDABLE ONLY IN THE EVENT THE.*TICKET IS REFUNDED/REFUNDABLE" +
                "\nTICKET WITH NON-REFUNDABLE AIRFARE- \\w\\w IS.*NON-REFUNDABLE")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

            [param: AllowNull]
            set
            {
                // Null stores null; otherwise the list is CRLF-joined.
                string val = null;
                if (value != null)
                {
                    val = string.Join("\r\n", value);
                }

                SetSetting(nameof(TaxNoRefundableIdFareNonRefundableTexts), val);
            }
        }

        [EditableSetting(Group = "Tax refund rules")]
        [Display(Name = "Refundable within N days/months after ticket issuance")]
        public static List<string> TaxRefundableSomeTimeAfterIssuanceTexts
        {
            // Named groups month and days capture the number in the text; as a regex, "REFUNDABLE
            // WITHIN 6 MONTHS AFTER THE ISSUANCE OF THE TICKET" matches the first entry with month
            // = 6.
            get => GetStringSetting(nameof(TaxRefundableSomeTimeAfterIssuanceTexts),
                "\nREFUNDABLE WITHIN (?<month>\\d+) MONTHS AFTER THE ISSUANCE OF.*THE TICKET" +
                "\nIS NON-REFUNDABLE AFTER (?<days>\\d+).*DAYS OF TICKET ISSUANCE" +
                "\nREFUNDABLE WITHIN (?<days>\\d+) DAYS AFTER THE DATE OF.*ISSUANCE")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

            [param: AllowNull]
            set
            {
                // Null stores null; otherwise the list is CRLF-joined.
                string val = null;
                if (value != null)
                {
                    val = string.Join("\r\n", value);
                }

                SetSetting(nameof(TaxRefundableSomeTimeAfterIssuanceTexts), val);
            }
        }

        [EditableSetting(Group = "Rules", EditType = EditableSettingTypeEnum.ColoredStringList)]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_RulesColoredStringList),
            Description = nameof(GlobalStrings.SettingTooltip_RulesColoredStringList))]
        public static List<ColoredStringList> RulesColoredStringList
        {
            get
            {
                // Stored as JSON; if JsonToObject yields null, the getter returns a new empty
                // list, so callers never receive null.
                var str = GetStringSetting($"{nameof(RulesColoredStringList)}", string.Empty);
                return JsonHelper.JsonToObject<List<ColoredStringList>>(str) ?? new List<ColoredStringList>();
            }

            set
            {
                // Serialized with JsonHelper.ObjectToJson, null settings and Formatting.None, so
                // the whole list is stored as one line of JSON.
                var str = JsonHelper.ObjectToJson(value, null, Formatting.None);
                SetSetting($"{nameof(RulesColoredStringList)}", str);
            }
        }

        [EditableSetting(Group = "Rules", EditType = EditableSettingTypeEnum.Delay)]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_GdsPausePolicies))]
        public static string GdsPausePoliciesString
        {
            // Kept as raw JSON text rather than parsed objects; the fallback holds two policies,
            // DelaySeconds 15 for AllPausable and 30 for RebookInNonTicketingPcc, both with
            // CarrierType Any and an empty CarriersString.
            get => GetStringSetting("GdsPausePolicies",
              "[{\"Operation\":\"AllPausable\",\"CarrierType\":\"Any\",\"CarriersString\":\"\",\"DelaySeconds\":15},\n" +
              "{\"Operation\":\"RebookInNonTicketingPcc\",\"CarrierType\":\"Any\",\"CarriersString\":\"\",\"DelaySeconds\":30}]");
            set
            {
                // The string is stored as given, without parsing or validation.
                SetSetting("GdsPausePolicies", value);
            }
        }

        [EditableSetting(Group = "Culture and Language Detection Rules", EditType = EditableSettingTypeEnum.LanguageRules)]
        [Display(Name = "Remark content analysis to detect passenger locale and language")]
        public static List<RemarkCultureDetectionRule> RemarkCultureDetectionRules
        {
            get
            {
                // Stored as JSON; if JsonToObject yields null, the getter returns a new empty
                // list.
                var str = GetStringSetting($"{nameof(RemarkCultureDetectionRules)}", string.Empty);
                return JsonHelper.JsonToObject<List<RemarkCultureDetectionRule>>(str) ?? new List<RemarkCultureDetectionRule>();
            }

            set
            {
                // Serialized to single-line JSON with null settings, as RulesColoredStringList is.
                var str = JsonHelper.ObjectToJson(value, null, Formatting.None);
                SetSetting($"{nameof(RemarkCultureDetectionRules)}", str);
            }
        }
        
        [EditableSetting(Group = "Backoffice reference Rules", EditType = EditableSettingTypeEnum.BackofficeReferenceRules)]
        [Display(Name = "Analysis of PNR remarks to detect the back-office reference")]
        public static List<RemarkBackofficeIdDetectionRule> BackofficeReferenceRegexRules
        {
            get
            {
                // def serves twice: as the read fallback and as the second parse attempt after the
                // stored JSON fails.
                var def = "[]";
                var str = GetStringSetting(nameof(BackofficeReferenceRegexRules), def);

                // Blank or whitespace-only text returns an empty list without attempting to parse.
                if (string.IsNullOrWhiteSpace(str))
                    return new List<RemarkBackofficeIdDetectionRule>();
                else
                {
                    // A parse exception is logged through Serilog and not rethrown, so a corrupt
                    // stored value falls through to the default instead of failing the caller.
                    try
                    {
                        return JsonHelper.JsonToObject<List<RemarkBackofficeIdDetectionRule>>(str) 
                            ?? new List<RemarkBackofficeIdDetectionRule>();
                    }
                    catch (Exception x)
                    {
                        Log.ForContext<GDSCommonSettings>().Error(
                            x, nameof(BackofficeReferenceRegexRules) + "_get exception");
                    }
                    // Second attempt parses def ("[]"), which gives an empty list; a failure here
                    // is also only logged.
                    try
                    {
                        return JsonHelper.JsonToObject<List<RemarkBackofficeIdDetectionRule>>(def) 
                            ?? new List<RemarkBackofficeIdDetectionRule>();
                    }
                    catch (Exception x)
                    {
                        Log.ForContext<GDSCommonSettings>().Error(
                            x, nameof(BackofficeReferenceRegexRules) + "_get from default exception");
                    }
                    // Reached only when both parses threw, so every path of this getter returns a
                    // non-null list.
                    return new List<RemarkBackofficeIdDetectionRule>();
                }
                
            }

            set
            {
                // Written as single-line JSON with null settings, the same form the getter parses.
                var str = JsonHelper.ObjectToJson(value, null, Formatting.None);
                SetSetting(nameof(BackofficeReferenceRegexRules), str);
            }
        }


        /// <summary>
        /// Only this property sets GroupOrder, here "8".
        /// </summary>
        [EditableSetting(Group = "SSRs", GroupOrder = "8")]
        [Display(Name = "SSR groups")]
        public static Dictionary<string, List<string>> SsrGroups
        {
            get
            {
                // Stored as a JSON object of string keys to string lists; if parsing yields null,
                // the getter returns a new empty dictionary.
                var str = GetStringSetting(nameof(SsrGroups), string.Empty);
                return JsonHelper.JsonToObject<Dictionary<string, List<string>>>(str) 
                    ?? new Dictionary<string, List<string>>();
            }
            set
            {
                // Serialized with JsonHelperSettings.DbSaveSettings, whereas the other JSON-backed
                // rule lists here pass null settings.
                var str = JsonHelper.ObjectToJson(value, JsonHelperSettings.DbSaveSettings, Formatting.None);
                SetSetting(nameof(SsrGroups), str);
            }
        }

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "The duration in minutes of the temporary prohibition to search for a lower price " +
            "after errors associated with a specific carrier.")]
        public static TimeSpan CarrierBanOptimizationDuration
        {
            // Stored as whole minutes with a fallback of 60; the getter does not clamp, so a
            // negative value placed in storage by other means reads as a negative span.
            get => TimeSpan.FromMinutes(GetIntSetting(nameof(CarrierBanOptimizationDuration), 60));
            // Truncates to whole minutes and clamps at zero, e.g. 2.5 hours stores 150 and -10
            // minutes stores 0.
            set => SetSetting(nameof(CarrierBanOptimizationDuration), Math.Max(0, (int)value.TotalMinutes));
        }

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "Enable CAT16 penalty restrictions check")]
        public static bool EnableCAT16PenaltyRestrictionsCheck
        {
            // The fallback is false.
            get => bool.Parse(GetStringSetting(nameof(EnableCAT16PenaltyRestrictionsCheck), bool.FalseString));
            set => SetSetting(nameof(EnableCAT16PenaltyRestrictionsCheck), value.ToString());
        }

        [Display(Name = "Refund penalty amount conversion reference date")]
        [EditableSetting(Group = "Penalty currency conversion rules", EditType = EditableSettingTypeEnum.Enum)]
        public static ConversionDateEnum RefundPenaltyConversionDate
        {
            // Read through GetEnumSetting with RefundDate as the fallback member.
            get => GetEnumSetting(nameof(RefundPenaltyConversionDate), ConversionDateEnum.RefundDate);
            set => SetSetting(nameof(RefundPenaltyConversionDate), value);
        }

        [Display(Name = "Refund penalty amount conversion rate type")]
        [EditableSetting(Group = "Penalty currency conversion rules", EditType = EditableSettingTypeEnum.Enum)]
        public static ConversionTypeEnum RefundPenaltyConversionType
        {
            // Read through GetEnumSetting with Taxes as the fallback member.
            get => GetEnumSetting(nameof(RefundPenaltyConversionType), ConversionTypeEnum.Taxes);
            set => SetSetting(nameof(RefundPenaltyConversionType), value);
        }
    }
}
