/*
 * Sends a high-importance warning email when a reservation, ticket, EMD or other stored object has
 * been processed too many times within a scheme's check period, unless the same recipient already
 * got such a warning within safeHours. SendAsync loads the object by its full id and fills subject
 * and placeholder values according to the object's type. It then searches recent system emails
 * with a LIKE pattern built from that subject, and calls the base Send only when none is found. It
 * returns null if the call is cancelled, the object is missing or a matching warning exists.
 */
using JetBrains.Annotations;
using MimeKit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

using Serilog;

namespace EVDEFEN.Travel.Tasks;

public class AttentionEmailAboutMaxExecutesForPeriodEmail : SystemEmail
{
  /// <summary>
  /// The constructor is private, so instances are created only inside SendAsync, right before
  /// sending.
  /// </summary>
  private AttentionEmailAboutMaxExecutesForPeriodEmail() : base(Log.ForContext<AttentionEmailAboutMaxExecutesForPeriodEmail>())
  {
  }

  public static async Task<Email> SendAsync([NotNull] DataContext context, [NotNull] Scheme scheme, [NotNull] string mainItemFullId, int count, int safeHours, CancellationToken ct)
  {
    // For example, HoursForMaxExecCheck of 24 gives "24 hours", while 1 gives "hour", so the
    // subject reads "within the last hour".
    string hoursPart = scheme.SchemeType.HoursForMaxExecCheck + " hours";
    if (scheme.SchemeType.HoursForMaxExecCheck == 1)
    {
      hoursPart = "hour";
    }

    // The load is given CancellationToken.None, so ct does not stop it; cancellation is checked
    // only after it returns.
    IPersistentObject obj = await ObjectFabric.GetObjectAsync(mainItemFullId, context, false, CancellationToken.None).ConfigureAwait(false);

    if (ct.IsCancellationRequested) return null;

    if (obj == null) return null;

    string sentSearchLike = "";

    Dictionary<string, string> values = new Dictionary<string, string>
    {
      {"[SchemeName]", scheme.Name},
      {"[Count]", count.ToString()},
      {"[Hours]", hoursPart},
    };

    if (obj is GdsBooking book)
    {
      values.Add("[ItemName]", "Reservation " + book.PNR);
      values.Add("[ObjType]", "reservation");
      values.Add("[Subject]", $"Warning: Reservation {book.PNR} was processed {count} times within the last {hoursPart}");
      // The % wildcards stand in for the count and hours text, so any earlier warning for this PNR
      // matches whatever count it reported, e.g. "Warning: Reservation ABC123 was processed 5
      // times within the last 24 hours".
      sentSearchLike = "Warning: Reservation " + book.PNR + " was processed%times within the last%";
      values.Add("[Link]", $"{GlobalSettings.AdminWebSiteAddress}en-US/monitor?pnr={book.PNR}&sid={scheme.SchemeGuid}");
    }
    else if (obj is GdsTicket tkt)
    {
      values.Add("[ItemName]", "Ticket " + tkt.DisplayTicketNo);
      values.Add("[ObjType]", "ticket");
      values.Add("[Subject]", $"Warning: Ticket {tkt.DisplayTicketNo} was processed {count} times within the last {hoursPart}");
      sentSearchLike = "Warning: Ticket " + tkt.DisplayTicketNo + " was processed%times within the last%";
      values.Add("[Link]", $"{GlobalSettings.AdminWebSiteAddress}en-US/documents?num={tkt.TicketNo}&sid={scheme.SchemeGuid}");
    }
    else if (obj is GdsEmd emd)
    {
      values.Add("[ItemName]", "EMD " + emd.DisplayEmdNumber);
      values.Add("[ObjType]", "EMD");
      values.Add("[Subject]", $"Warning: EMD {emd.DisplayEmdNumber} was processed {count} times within the last {hoursPart}");
      sentSearchLike = "Warning: EMD " + emd.DisplayEmdNumber + " was processed % times within the last%";
      values.Add("[Link]", $"{GlobalSettings.AdminWebSiteAddress}en-US/documents?num={emd.EmdNumber}&sid={scheme.SchemeGuid}");
    }
    else
    {
      // Objects of any other type get no [Link] placeholder and are named only by their Id.
      values.Add("[ItemName]", "Object with " + obj.Id);
      values.Add("[ObjType]", "object");
      values.Add("[Subject]", $"Warning: Object with {obj.Id} was processed {count} times within the last {hoursPart}");
      sentSearchLike = "Warning: Object with " + obj.Id + " was processed %times within the last %";
    }


    // Looks for at most one system email, newest first, whose subject matches the pattern, that
    // went to the same ErrorsEmailTo address and was created within the last safeHours.
    List<Email> sentEmails = await ObjectFabric.SearchObjectsAsync<Email>(new List<BackendParameter>
    {
      new BackendParameter("subject", sentSearchLike, BackendParameterCompareEnum.Like),
      new BackendParameter("EmailType", (int) EmailTypeEnum.System, BackendParameterCompareEnum.EQ),
      new BackendParameter("ToAddress", scheme.ErrorsEmailTo, BackendParameterCompareEnum.EQ),
      new BackendParameter("created", DateTime.UtcNow.AddHours(-safeHours), BackendParameterCompareEnum.GreatherThan),
      new BackendParameter("created", "DESC", BackendParameterCompareEnum.Order),
      new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
    }, context, false, ct).ConfigureAwait(false);

    if (ct.IsCancellationRequested) return null;

    // Any hit counts as a duplicate, so repeated triggers within safeHours send only one warning.
    if (sentEmails.Any())
    {
      return null;
    }

    AttentionEmailAboutMaxExecutesForPeriodEmail own = new AttentionEmailAboutMaxExecutesForPeriodEmail();

    // The subject comes from the [Subject] value built above, and the scheme supplies the To, CC,
    // BCC and sender settings.
    return own.Send(
        context,
        values["[Subject]"],
        values,
        "System",
        scheme.ErrorsEmailTo,
        scheme.ErrorsEmailCC,
        scheme.ErrorsEmailBCC,
        safeHours,
        null,
        MessageImportance.High,
        scheme.SendErrorsEmailFromName,
        scheme.SendErrorsEmailFromAddress
      );
  }

}
