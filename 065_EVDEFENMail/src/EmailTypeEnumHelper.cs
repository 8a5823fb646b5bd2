/*
 * Adds extension methods to EmailTypeEnum. ToHumanString turns a type into a display label, mostly
 * taken from GlobalStrings, and IsSupport reports whether a type belongs to the support group. The
 * two switches are independent, so adding an enum member means updating each of them separately.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Mail;

public static class EmailTypeEnumHelper
{
    /// <summary>
    /// Each listed member returns its matching GlobalStrings entry. Any member not listed falls
    /// through to its enum name; SupportRequestIsAnswered, used by the issue emails, is one such
    /// member and comes back as "SupportRequestIsAnswered".
    /// </summary>
    public static string ToHumanString(this EmailTypeEnum value)
    {
        switch (value)
        {
            case EmailTypeEnum.AdvertisingEmail:
                return GlobalStrings.EmailTypeEnum_AdvertisingEmail;
            case EmailTypeEnum.AgentPaymentNotification:
                return GlobalStrings.EmailTypeEnum_AgentPaymentNotification;
            case EmailTypeEnum.AgentTicketErrorNotification:
                return GlobalStrings.EmailTypeEnum_AgentTicketErrorNotification;
            case EmailTypeEnum.APISSaveConfirmation:
                return GlobalStrings.EmailTypeEnum_APISSaveConfirmation;
            // This label is fixed English text rather than a GlobalStrings entry, so it does not
            // change with the string resources.
            case EmailTypeEnum.BackofficeSchemeEmail:
                return "Mid-Office scheme email";
            case EmailTypeEnum.BatchInvoicePaymentNotification:
                return GlobalStrings.EmailTypeEnum_BatchInvoicePaymentNotification;
            case EmailTypeEnum.BookingList:
                return GlobalStrings.EmailTypeEnum_BookingList;
            case EmailTypeEnum.CheckInNotification:
                return GlobalStrings.EmailTypeEnum_CheckInNotification;
            case EmailTypeEnum.CheckInStartNotification:
                return GlobalStrings.EmailTypeEnum_CheckInStartNotification;
            case EmailTypeEnum.CustomSQLNotification:
                return GlobalStrings.EmailTypeEnum_CustomSQLNotification;
            case EmailTypeEnum.GDSQueueProcessing:
                return GlobalStrings.EmailTypeEnum_GDSQueueProcessing;
            case EmailTypeEnum.HumanEmail:
                return GlobalStrings.EmailTypeEnum_HumanEmail;
            case EmailTypeEnum.OrchestrationSchemeEmail:
                return GlobalStrings.EmailTypeEnum_OrchestrationSchemeEmail;
            case EmailTypeEnum.OrderPaymentNotification:
                return GlobalStrings.EmailTypeEnum_OrderPaymentNotification;
            case EmailTypeEnum.PasswordReset:
                return GlobalStrings.EmailTypeEnum_PasswordReset;
            case EmailTypeEnum.PriceOptimizerEmail:
                return GlobalStrings.EmailTypeEnum_PriceOptimizerEmail;
            case EmailTypeEnum.ProductPurchaseNotification:
                return GlobalStrings.EmailTypeEnum_ProductPurchaseNotification;
            case EmailTypeEnum.SignatureTemplate:
                return GlobalStrings.EmailTypeEnum_SignatureTemplate;
            case EmailTypeEnum.SimpleSchemeEmail:
                return GlobalStrings.EmailTypeEnum_SimpleSchemeEmail;
            case EmailTypeEnum.SupportAnswer:
                return GlobalStrings.EmailTypeEnum_SupportAnswer;
            case EmailTypeEnum.SupportAnswerNoBook:
                return GlobalStrings.EmailTypeEnum_SupportAnswerNoBook;
            case EmailTypeEnum.SupportAnswerNoBookNotification:
                return GlobalStrings.EmailTypeEnum_SupportAnswerNoBookNotification;
            case EmailTypeEnum.SupportAnswerNotification:
                return GlobalStrings.EmailTypeEnum_SupportAnswerNotification;
            case EmailTypeEnum.SupportMessage:
                return GlobalStrings.EmailTypeEnum_SupportMessage;
            case EmailTypeEnum.SystemMessage:
                return GlobalStrings.EmailTypeEnum_SystemMessage;
            case EmailTypeEnum.SystemReport:
                return GlobalStrings.EmailTypeEnum_SystemReport;
            case EmailTypeEnum.DataExport:
                return GlobalStrings.EmailTypeEnum_DataExport;
            // Unlisted members yield their enum name, and a numeric value with no member yields
            // its number as text.
            default:
                return value.ToString();
        }
    }

    /// <summary>
    /// True for exactly the five Support* members below. SupportRequestIsAnswered is not among
    /// them, so this returns false for the type that the issue-notification emails send with.
    /// </summary>
    public static bool IsSupport(this EmailTypeEnum value)
    {
        switch (value)
        {
            case EmailTypeEnum.SupportAnswer:
            case EmailTypeEnum.SupportAnswerNotification:
            case EmailTypeEnum.SupportAnswerNoBookNotification:
            case EmailTypeEnum.SupportMessage:
            case EmailTypeEnum.SupportAnswerNoBook:
                return true;
            default:
                return false;
        }
    }
}
