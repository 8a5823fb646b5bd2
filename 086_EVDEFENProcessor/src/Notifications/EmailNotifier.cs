/*
 * Sends an email notification for an incident by building an Email from a stored EmailTemplate.
 * OnNotifyAsync collects the incident's objects, picks the WorkItem among them and passes both to
 * SendEmailAsync. Any exception thrown on the way becomes a retry result. SendEmailAsync loads the
 * template by TemplateId and resolves recipients through FillAddresses. It then fills sender,
 * subject and bodies in the template's selected culture, expands templated addresses and validates
 * them. It either saves the email for sending and records history, or records the bad addresses
 * and sends a wrong-address warning. Missing template, empty To and invalid addresses end as final
 * errors, not retries.
 */
using MimeKit;
using Newtonsoft.Json;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Incidents;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.Notifications.Result;
using EVDEFEN.Processor.WF;
using PersistentObject =
  BrivoLio.PersistentObject;

// ReSharper disable InconsistentlySynchronizedField

namespace EVDEFEN.Processor.Notifications;

/// <summary>
/// Уведомление по email
/// </summary>
[DbBackendTable("EmailNotifier")]
public class EmailNotifier
  : NotifierBase
{
  /// <summary>
  /// Конструктор
  /// </summary>
  /// <param name="editMode"></param>
  public EmailNotifier(

    /// <summary>
    /// Режим редактирования
    /// </summary>
    bool editMode)
    : base(editMode, NotifierTypeEnum.Email)
  {
  }

  /// <summary>
  /// Id шаблона уведомления.
  /// </summary>
  [DataMember]
  [DbBackendColumn("TemplateId",
      Order = 20)]
  public Guid TemplateId { get; set; }
  
  /// <summary>
  /// выполнить уведомление
  /// </summary>
  /// <param name="context">Db контекст</param>
  /// <param name="incident">ивент</param>
  /// <param name="ct"></param>
  /// <returns>Результат работы</returns>
  protected override async Task<NotifyResult> OnNotifyAsync(
    DataContext context,
    Incident incident,
    CancellationToken ct)
  {
    // The incident objects become an object array because they are used twice: to find the work
    // item and as substitution sources for every template text below.
    var incidentObjects = (await incident.GetIncidentObjectsAsync(context,
      ct).ConfigureAwait(false)
    ).ToArray<object>();
    var workItem = FindObject<WorkItem>(incidentObjects);

    try
    {
      return await SendEmailAsync(context,
        workItem,
        incidentObjects,
        ct).ConfigureAwait(false);
    }
    catch (Exception ex)
    {
      // Any exception from SendEmailAsync, including failures loading the template or saving the
      // email, is logged as fatal and reported as NeedRetry, unlike its explicit checks which
      // return FinalError.
      Log.ForContext<WorkItem>().Fatal(ex,
        "EmailNotification");
      return NotifyResult.NeedRetry(ex.Message);
    }
  }

  /// <summary>
  /// Стоит использовать методы класса, вместо прямого использования этого метода. NotifyAsync обрабатывает нюансы
  /// и возвращает уведомления.
  /// </summary>    
  /// <param name="context">Db контекст</param>
  /// <param name="workItem">Итем, который является источником уведомления</param>
  /// <param name="incidentObjects">Объекты, ассоциированные с событием. Они будут использоваться для печати Udf-параметров и подстановки в текст письма</param>
  /// <param name="ct"></param>
  /// <returns>Результат работы</returns>
  private async Task<NotifyResult> SendEmailAsync(
    DataContext context,
    WorkItem workItem,
    object[] incidentObjects,
    CancellationToken ct)
  {
    // A template that cannot be loaded for TemplateId ends the notification for good, with no
    // retry.
    var template = await GetTemplateAsync(context,
      ct).ConfigureAwait(false);
    if (template is null)
      return NotifyResult.FinalError("Template not found");

    var currentCultureId = GlobalSettings.BackofficeCultureId;
    // currentCultureId is passed by ref, so whatever culture SelectPart leaves in it is the one
    // the CultureDomain below is opened with; a null templatePart leaves subject and HTML body
    // null.
    var templatePart = template.SelectPart(ref currentCultureId);

    // Only a SchemeInstance supplies a scheme; for any other work item, or none, scheme is null
    // and the address fallbacks go straight to EmailSettings.
    var scheme = workItem is SchemeInstance instance
      ? await instance.GetSchemeAsync(context,
        ct).ConfigureAwait(false)
      : null;

    FillAddresses(scheme,
      template,
      out var toEmail,
      out var ccEmail,
      out var bccEmail);

    if (string.IsNullOrWhiteSpace(toEmail))
      return NotifyResult.FinalError("To email is empty");

    using (new CultureDomain(currentCultureId))
    {
      // The email is created with SendTime at DateTime.MaxValue and saved before its subject,
      // bodies and recipients are set, so a stored record exists while content is prepared;
      // SendTime is cleared only in the final save.
      var message = new Email(true)
      {
        SaveHint = PersistentObjectSaveHint.None,
        SendTime = DateTime.MaxValue,
        ToClient = template.SendToClientAddress,
        Priority = template.Priority,
        EmailType = EmailTypeEnum.TgSystemicEmail,
        FromName = template.SendFromName is null
          ? ""
          : await template.SendFromName.PrepareTextAsync(context,
            incidentObjects,
            ct).ConfigureAwait(false),
        FromEmail = template.SendFromEmail is null
          ? ""
          : await template.SendFromEmail.PrepareTextAsync(context,
            incidentObjects,
            ct).ConfigureAwait(false)
      };
      await message.SaveAsync(context,
        true,
        ct: ct).ConfigureAwait(false);

      message.Subject = templatePart?.Subject is null
        ? null
        : await templatePart.Subject.PrepareTextAsync(context,
          incidentObjects,
          ct).ConfigureAwait(false);
      message.HtmlBody = templatePart?.Body is null
        ? null
        : await templatePart.Body.PrepareTextAsync(context,
          incidentObjects,
          ct).ConfigureAwait(false);
      message.PlainBody = await HtmlPartTemplate.GetPlainAsync(context,
        message.HtmlBody,
        ct); /*это _не_ относится к версии "без HTML"*/

      PlainTextTemplate addressTemplate = new();

      // Only an address string containing '[' or '{' is run through a PlainTextTemplate; the
      // result is split on newlines and spaces and rejoined with ';', e.g. "a@x\n b@y" becomes
      // "a@x;b@y". Strings without those characters are used as they are.
      if (toEmail.Any(x => x is '[' or '{'))
      {
        addressTemplate.TemplateString = toEmail;

        toEmail = await addressTemplate.PrepareTextAsync(context,
          incidentObjects,
          ct).ConfigureAwait(false);
        toEmail = string.Join(";",
          toEmail.Split(new[]
          {
            '\n',
            ' '
          },
          StringSplitOptions.RemoveEmptyEntries));
      }

      // CC and BCC get the same expansion, reusing the same template object; a null value is
      // skipped because null compared with true is false.
      if (ccEmail?.Any(x => x is '[' or '{') == true)
      {
        addressTemplate.TemplateString = ccEmail;

        ccEmail = await addressTemplate.PrepareTextAsync(context,
          incidentObjects,
          ct).ConfigureAwait(false);
        ccEmail = string.Join(";",
          ccEmail.Split(new[]
          {
            '\n',
            ' '
          },
          StringSplitOptions.RemoveEmptyEntries));
      }

      if (bccEmail?.Any(x => x is '[' or '{') == true)
      {
        addressTemplate.TemplateString = bccEmail;
        bccEmail = await addressTemplate.PrepareTextAsync(context,
          incidentObjects,
          ct).ConfigureAwait(false);
        bccEmail = string.Join(";",
          bccEmail.Split(new[]
          {
            '\n',
            ' '
          },
          StringSplitOptions.RemoveEmptyEntries));
      }

      // To must always pass EmailChecker, while CC and BCC are checked only when not blank, so an
      // empty CC is accepted but a malformed one fails the whole notification.
      if (EmailChecker.CheckEmail(toEmail) == false || (string.IsNullOrWhiteSpace(ccEmail) == false && EmailChecker.CheckEmail(ccEmail) == false ||
                                                        string.IsNullOrWhiteSpace(bccEmail) == false && EmailChecker.CheckEmail(bccEmail) == false))
      {
        // The warning goes to the scheme's error addresses when there is a scheme; otherwise these
        // stay null.
        string? toParamServer = null;
        string? ccParamServer = null;
        string? bccParamServer = null;
        if (scheme != null)
        {
          toParamServer = scheme.ErrorsEmailTo;
          ccParamServer = scheme.ErrorsEmailCC;
          bccParamServer = scheme.ErrorsEmailBCC;
        }

        // The rejected addresses are recorded in history, and that history text goes into the
        // wrong-address email along with the template's CC and BCC and the prepared subject and
        // HTML body.
        var recordTask = HistoryItemSendEmailAddressContainWrongEmailFormat.RecordAsync(context,
          "Notification sender",
          template,
          toEmail,
          ccEmail,
          bccEmail,
          ct);
        var history = await recordTask;

        EVDEFEN.Mail.System.WrongToAddressEmail.Send(context,
          template.CC,
          template.BCC,
          toParamServer,
          ccParamServer,
          bccParamServer,
          message.Subject,
          null,
          message.HtmlBody,
          history.ToString(context));

        return NotifyResult.FinalError("Wrong email address");
      }

      {
        // The validated recipients are set and SendTime is cleared before the second save,
        // replacing the DateTime.MaxValue given at creation.
        message.SendTime = null;
        message.To = toEmail;
        message.CC = ccEmail;
        message.BCC = bccEmail;

        await message.SaveAsync(context,
          false,
          ct: ct).ConfigureAwait(false);

        // With no work item the email is not attached, but history is still recorded and the
        // result still reports the EmailId.
        workItem?.AttachEmail(context,
          message);

        var history = HistoryItemNotifiedByEmail.RecordAsync(context,
          null,
          "Fatal stop notice",
          message.EmailId,
          ct);
        await history;
        return NotifyResult.Notified($"EmailId:{message.EmailId}");
      }
    }
  }

  /// <summary>
  /// Loads the EmailTemplate whose id is TemplateId through ObjectFabric; the caller treats a null
  /// result as a final error.
  /// </summary>
  private async Task<EmailTemplate?> GetTemplateAsync(
    DataContext context,
    CancellationToken ct)
  {
    return await ObjectFabric.GetObjectAsync<EmailTemplate>(
          TemplateId.ToString(),
          context,
          false,
          ct,
          false,
          false)
        .ConfigureAwait(false);
  }

  /// <summary>
  /// Resolves recipients in order: template, then the scheme's error addresses, then EmailSettings
  /// system addresses. The CC and BCC fallbacks run only inside the branch for a blank To, so when
  /// the template has a To, its CC and BCC are used as they are, even if blank.
  /// </summary>
  private void FillAddresses(
    Scheme? scheme,
    EmailTemplate template,
    out string toEmail,
    out string? ccEmail,
    out string? bccEmail
  )
  {
            
    // 1: Пытаемся получить адреса из шаблона
    toEmail   = template.To;
    ccEmail   = template.CC;
    bccEmail  = template.BCC;
            
    // 2: Если адреса не указаны в шаблоне, то пытаемся взять их из настроек
    if (string.IsNullOrWhiteSpace(toEmail))
    {
      // 2.1: Берем значения из параметров пакета
      toEmail = scheme?.ErrorsEmailTo;

      // 2.2: Берем значения из БО
      if (string.IsNullOrWhiteSpace(toEmail))
      {
        toEmail = EmailSettings.SystemEmailAddressTo;
      }

      // 3: Аналогично для CC
      if (string.IsNullOrWhiteSpace(ccEmail))
      {
        // 3.1: Берем значения из параметров пакета
        ccEmail = scheme?.ErrorsEmailCC;

        // 3.2: Берем значения из БО
        if (string.IsNullOrWhiteSpace(ccEmail))
        {
          ccEmail = EmailSettings.SystemEmailAddressCc;
        }
      }

      // 4: Аналогично для BCC
      if (string.IsNullOrWhiteSpace(bccEmail))
      {
        // 4.1: Берем значения из параметров пакета
        bccEmail = scheme?.ErrorsEmailBCC;

        // 4.2: Берем значения из БО
        if (string.IsNullOrWhiteSpace(bccEmail))
        {
          bccEmail = EmailSettings.SystemEmailAddressBcc;
        }
      }
    }
  }
}
