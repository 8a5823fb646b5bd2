/*
 * Exposes report settings as static properties that read and write through
 * SettingsBaseT<SysSetting> and, for most keys, fall back to ReportSettingsLegacy when the key is
 * absent from the database. On that fallback, a legacy value that differs from the built-in
 * default is written back with SetSetting, so later reads take the database path. A value equal to
 * the default is returned without being stored, so each later read consults ReportSettingsLegacy
 * again until a setter writes the key. Setters write only through SettingsBaseT<SysSetting>.
 * CustomGds and UseReadonlyConnection have no fallback.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using EVDEFEN.I18n;

namespace BrivoLio.Settings;

public class ReportSettings : SettingsBaseT<SysSetting>
{
    /// <summary>
    /// Status-code names are kept as one delimited string. The getter splits on both ';' and ',',
    /// while the setter joins with ';'. So a stored "NotFound,Gone" reads back as two entries and
    /// is rewritten as "NotFound;Gone" if assigned again.
    /// </summary>
    public static string[] WebLinkCheck_WebLinkCheckStatusCode
    {
        get
        {
            if (IsSettingExistInDb("WebLinkCheck_WebLinkCheckStatusCode"))
                return GetStringSetting("WebLinkCheck_WebLinkCheckStatusCode",
                    "SwitchingProtocols;Created;NonAuthoritativeInformation;NoContent;ResetContent;PartialContent;MultipleChoices;Ambiguous;Moved;Found;Redirect;SeeOther;RedirectMethod;NotModified;UseProxy;Unused;TemporaryRedirect;RedirectKeepVerb;BadRequest;Unauthorized;PaymentRequired;Forbidden;NotFound;MethodNotAllowed;NotAcceptable;ProxyAuthenticationRequired;RequestTimeout;Conflict;Gone;LengthRequired;PreconditionFailed;RequestEntityTooLarge;RequestUriTooLong;UnsupportedMediaType;RequestedRangeNotSatisfiable;ExpectationFailed;UpgradeRequired;InternalServerError;NotImplemented;BadGateway;ServiceUnavailable;GatewayTimeout;HttpVersionNotSupported;Content;MovedPermanently;MovedPermanently;SwitchingProtocols").Split(';', ',');

            #region Legacy

            var legacyValue = ReportSettingsLegacy.WebLinkCheck_WebLinkCheckStatusCode;
            // The legacy array is rejoined with ';' before it is compared with the default text. A
            // legacy value stored with commas, such as "NotFound,Gone", therefore differs from the
            // default and is copied over as "NotFound;Gone".
            if (string.Join(";", legacyValue) != "SwitchingProtocols;Created;NonAuthoritativeInformation;NoContent;ResetContent;PartialContent;MultipleChoices;Ambiguous;Moved;Found;Redirect;SeeOther;RedirectMethod;NotModified;UseProxy;Unused;TemporaryRedirect;RedirectKeepVerb;BadRequest;Unauthorized;PaymentRequired;Forbidden;NotFound;MethodNotAllowed;NotAcceptable;ProxyAuthenticationRequired;RequestTimeout;Conflict;Gone;LengthRequired;PreconditionFailed;RequestEntityTooLarge;RequestUriTooLong;UnsupportedMediaType;RequestedRangeNotSatisfiable;ExpectationFailed;UpgradeRequired;InternalServerError;NotImplemented;BadGateway;ServiceUnavailable;GatewayTimeout;HttpVersionNotSupported;Content;MovedPermanently;MovedPermanently;SwitchingProtocols")
                SetSetting("WebLinkCheck_WebLinkCheckStatusCode", string.Join(";", legacyValue));

            return legacyValue;

            #endregion
        }
        set
        {
            // Null and an empty array both store an empty string rather than the default list.
            if (value == null || value.Length == 0)
                SetSetting("WebLinkCheck_WebLinkCheckStatusCode", "");
            else
                SetSetting("WebLinkCheck_WebLinkCheckStatusCode", string.Join(";", value));
        }
    }

    /// <summary>
    /// Stored as the decimal text of the long, with a fallback default of 5. Only a legacy value
    /// other than 5, say 10, is copied as "10", after which reads come from the database.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(ReportStrings), Name = "MaximumReportAttachmentSizeWithoutZipping")]
    [EditableSetting(Group = "General")]
    public static long MaximumReportAttachmentSizeWithoutZipping
    {
        get
        {
            if (IsSettingExistInDb("MaximumReportAttachmentSizeWithoutZipping")) return GetLongSetting("MaximumReportAttachmentSizeWithoutZipping", 5);
            var legacyValue = ReportSettingsLegacy.MaximumReportAttachmentSizeWithoutZipping;
            if (legacyValue != 5)
                SetSetting("MaximumReportAttachmentSizeWithoutZipping", legacyValue.ToString());
            return legacyValue;
        }
        set => SetSetting("MaximumReportAttachmentSizeWithoutZipping", value.ToString());
    }

    [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(ReportStrings), Name = "SummaryCurrency")]
    [EditableSetting(Group = "General", EditType = EditableSettingTypeEnum.String)]
    public static string SummaryCurrency
    {
        get
        {
            if (IsSettingExistInDb("SummaryCurrency")) return GetStringSetting("SummaryCurrency", "EUR");
            var legacyValue = ReportSettingsLegacy.SummaryCurrency;
            // The comparison is ordinal and case-sensitive, so a legacy "eur" counts as
            // non-default and is copied.
            if (legacyValue != "EUR")
                SetSetting("SummaryCurrency", legacyValue);
            return legacyValue;
        }
        set => SetSetting("SummaryCurrency", value);
    }

    public static bool AllowRepeatRun
    {
        get
        {
            if (IsSettingExistInDb("AllowRepeatRun")) return GetSetting("AllowRepeatRun", false);
            var legacyValue = ReportSettingsLegacy.AllowRepeatRun;
            // Only true is copied, because false equals the default and would be returned anyway.
            if (legacyValue)
                SetSetting("AllowRepeatRun", legacyValue);
            return legacyValue;
        }
        set => SetSetting("AllowRepeatRun", value);
    }

    /// <summary>
    /// Read and written only through SettingsBaseT&lt;SysSetting&gt;, with no fallback and no
    /// default passed to GetStringSetting.
    /// </summary>
    public static string? CustomGds
    {
        get => GetStringSetting("CustomGds");
        set => SetSetting("CustomGds", value);
    }

    /// <summary>
    /// No fallback to ReportSettingsLegacy; reads default to true when nothing is stored.
    /// </summary>
    public static bool UseReadonlyConnection
    {
        get => GetSetting("UseReadonlyConnection", true);
        set => SetSetting("UseReadonlyConnection", value);
    }

    /// <summary>
    /// The database key is MAXIMUMREPORTCREATORS, not the property name, and ReportSettingsLegacy
    /// uses the same key.
    /// </summary>
    [EditableSetting(Group = "General")]
    [System.ComponentModel.DataAnnotations.Display(Name = "The maximum number of simultaneously generated reports for the entire system (5 max).")]
    public static int MaxServiceFunctionsRuns
    {
        get
        {
            // Values read here are returned as stored, and the legacy copy below calls SetSetting
            // directly. The 1 to 5 range is applied only by the property setter.
            if (IsSettingExistInDb("MAXIMUMREPORTCREATORS")) return GetIntSetting("MAXIMUMREPORTCREATORS", 1);

            var legacyValue = ReportSettingsLegacy.MaxServiceFunctionsRuns;
            if (legacyValue != 1)
                SetSetting("MAXIMUMREPORTCREATORS", legacyValue);
            return legacyValue;
        }
        // Clamps to 1..5: 8 stores 5, 3 stores 3, and 0 or -2 store 1 through Math.Max.
        set => SetSetting("MAXIMUMREPORTCREATORS", Math.Max(1, value > 5 ? 5 : value));
    }

    /// <summary>
    /// Ообновлять Booking перед созданием отчета
    /// </summary>
    public static bool RefreshBookingsBeforeReport
    {
        get
        {
            if (IsSettingExistInDb("RefreshBookingsBeforeReport")) return GetSetting("RefreshBookingsBeforeReport", true);

            var legacyValue = ReportSettingsLegacy.RefreshBookingsBeforeReport;
            // Only false is copied, since true matches the default used by the database read.
            if (!legacyValue)
                SetSetting("RefreshBookingsBeforeReport", legacyValue);
            return legacyValue;
        }
        set => SetSetting("RefreshBookingsBeforeReport", value);
    }

    [EditableSetting(Group = "ReportEmailSettings")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_ReportEmailSenderName))]
    public static string? ReportEmailSenderName
    {
        get
        {
            if (IsSettingExistInDb("ReportEmailSenderName")) return GetStringSetting("ReportEmailSenderName");

            var legacyValue = ReportSettingsLegacy.ReportEmailSenderName;
            // Any non-null legacy value, including an empty string, is copied; null is returned
            // without writing.
            if (legacyValue != null)
                SetSetting("ReportEmailSenderName", legacyValue);
            return legacyValue;
        }
        set => SetSetting("ReportEmailSenderName", value);
    }

    [EditableSetting(Group = "ReportEmailSettings", EditType = EditableSettingTypeEnum.Email)]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_ReportEmailSenderEmail))]
    public static string? ReportEmailSenderEmail
    {
        get
        {
            if (IsSettingExistInDb("ReportEmailSenderEmail")) return GetStringSetting("ReportEmailSenderEmail");

            var legacyValue = ReportSettingsLegacy.ReportEmailSenderEmail;
            // Same rule as the sender name: only a non-null legacy value is written.
            if (legacyValue != null)
                SetSetting("ReportEmailSenderEmail", legacyValue);
            return legacyValue;
        }
        set => SetSetting("ReportEmailSenderEmail", value);
    }
}
