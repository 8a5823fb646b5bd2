/*
 * Reads and writes the same report setting keys, defaults and setter rules as ReportSettings, but
 * through SettingsBaseT<ReportSetting> and with getters that pass straight through. ReportSettings
 * calls these getters when a key is missing from its own store and compares the result with its
 * own default literals. A default changed here without the matching change there would therefore
 * be copied across on that path. ReportSettings reads neither CustomGds nor UseReadonlyConnection
 * from this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using EVDEFEN.I18n;
namespace BrivoLio.Settings;

[Obsolete("Legacy. Will be removed after settings transfering to re")]
public class ReportSettingsLegacy : SettingsBaseT<ReportSetting>
{
    /// <summary>
    /// Same delimited format as ReportSettings: split on ';' or ',' when read, and joined with ';'
    /// when written. Null or an empty array is stored as an empty string.
    /// </summary>
    public static string[] WebLinkCheck_WebLinkCheckStatusCode
    {
        // This default literal must stay identical to the one ReportSettings compares against. If
        // even one entry differs, the unchanged default looks customised and is copied.
        get => GetStringSetting("WebLinkCheck_WebLinkCheckStatusCode",
                "SwitchingProtocols;Created;NonAuthoritativeInformation;NoContent;ResetContent;PartialContent;MultipleChoices;Ambiguous;Moved;Found;Redirect;SeeOther;RedirectMethod;NotModified;UseProxy;Unused;TemporaryRedirect;RedirectKeepVerb;BadRequest;Unauthorized;PaymentRequired;Forbidden;NotFound;MethodNotAllowed;NotAcceptable;ProxyAuthenticationRequired;RequestTimeout;Conflict;Gone;LengthRequired;PreconditionFailed;RequestEntityTooLarge;RequestUriTooLong;UnsupportedMediaType;RequestedRangeNotSatisfiable;ExpectationFailed;UpgradeRequired;InternalServerError;NotImplemented;BadGateway;ServiceUnavailable;GatewayTimeout;HttpVersionNotSupported;Content;MovedPermanently;MovedPermanently;SwitchingProtocols").Split(';', ',');
        set
        {
            if (value == null || value.Length == 0)
                SetSetting("WebLinkCheck_WebLinkCheckStatusCode", "");
            else
                SetSetting("WebLinkCheck_WebLinkCheckStatusCode", string.Join(";", value));
        }
    }

    [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(ReportStrings), Name = "MaximumReportAttachmentSizeWithoutZipping")]
    [EditableSetting(Group = "General")]
    public static long MaximumReportAttachmentSizeWithoutZipping
    {
        // The default 5 is the value ReportSettings treats as not needing a copy.
        get => GetLongSetting("MaximumReportAttachmentSizeWithoutZipping", 5);
        set => SetSetting("MaximumReportAttachmentSizeWithoutZipping", value.ToString());
    }

    [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(ReportStrings), Name = "SummaryCurrency")]
    [EditableSetting(Group = "General", EditType = EditableSettingTypeEnum.String)]
    public static string SummaryCurrency
    {
        get => GetStringSetting("SummaryCurrency", "EUR");
        set => SetSetting("SummaryCurrency", value);
    }

    public static bool AllowRepeatRun
    {
        // ReportSettings copies this value only when it is true.
        get => GetSetting("AllowRepeatRun", false);
        set => SetSetting("AllowRepeatRun", value);
    }

    public static string? CustomGds
    {
        get => GetStringSetting("CustomGds");
        set => SetSetting("CustomGds", value);
    }

    public static bool UseReadonlyConnection
    {
        get => GetSetting("UseReadonlyConnection", true);
        set => SetSetting("UseReadonlyConnection", value);
    }

    [EditableSetting(Group = "General")]
    [System.ComponentModel.DataAnnotations.Display(Name = "The maximum number of simultaneously generated reports for the entire system (5 max).")]
    public static int MaxServiceFunctionsRuns
    {
        // Shares the key MAXIMUMREPORTCREATORS with ReportSettings. Reads default to 1 and are not
        // clamped.
        get => GetIntSetting("MAXIMUMREPORTCREATORS", 1);
        // Same 1..5 clamp as ReportSettings: 7 stores 5, and 0 stores 1.
        set => SetSetting("MAXIMUMREPORTCREATORS", Math.Max(1, value > 5 ? 5 : value));
    }

    /// <summary>
    /// Ообновлять Booking перед созданием отчета
    /// </summary>
    public static bool RefreshBookingsBeforeReport
    {
        // ReportSettings copies this value only when it reads false.
        get => GetSetting("RefreshBookingsBeforeReport", true);
        set => SetSetting("RefreshBookingsBeforeReport", value);
    }

    [EditableSetting(Group = "ReportEmailSettings")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_ReportEmailSenderName))]
    public static string? ReportEmailSenderName
    {
        // Returned without a default; a null result keeps ReportSettings from writing anything.
        get => GetStringSetting("ReportEmailSenderName");
        set => SetSetting("ReportEmailSenderName", value);
    }

    [EditableSetting(Group = "ReportEmailSettings", EditType = EditableSettingTypeEnum.Email)]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_ReportEmailSenderEmail))]
    public static string? ReportEmailSenderEmail
    {
        // As with the sender name, ReportSettings copies any non-null result into its own store.
        get => GetStringSetting("ReportEmailSenderEmail");
        set => SetSetting("ReportEmailSenderEmail", value);
    }

}
