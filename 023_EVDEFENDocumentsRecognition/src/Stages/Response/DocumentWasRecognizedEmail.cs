using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Documents.Recognition.Stages.Response;

/// <summary>
/// Tells a person that a scanned PDF has been processed and where its results are on Google
/// Drive; built from the "DocumentWasRecognizedEmail" template, once for each batch and address.
/// </summary>
public class DocumentWasRecognizedEmail : NotificationEmail
{
    private DocumentWasRecognizedEmail()
    {
    }

    public static Email Send(string toEmail, string ccEmail, string emailTitle, string pdfFileName, string batchId, string googleDriveUrl, DataContext context)
    {
        using (new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCulture))
        {
            var emailSubject = $"Document \"{pdfFileName}\" was recognized";

            var email = new DocumentWasRecognizedEmail();
            var variables = new Dictionary<string, string>
            {
                { "[Title]", emailTitle },
                { "[FileName]", pdfFileName },
                { "[BatchId]", batchId },
                { "[GoogleDriveUrl]", googleDriveUrl }
            };
            return email.Send(context, emailSubject, variables, toEmail, ccEmail, batchId + ":" + toEmail, EmailTypeEnum.System);
        }
    }
}
