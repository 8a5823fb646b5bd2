namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// The names are used as written; EM is 0 and is the default.
/// </summary>
public enum SabreEmailNotificationTypeEnum
{
    EM,

    EMT,

    EMTP,

    EMI,

    EMX,

    EMXP,
    // the names below are used by callers in this tree
    MailWithAttachmentItinerary = 6,
    MailWithAttachmentItineraryPdf = 7,
    Mail = 8,
    MailWithAttachmentEticket = 9,
    MailWithAttachmentEticketPdf = 10,
    MailWithAttachmentInvoice = 11,
}
