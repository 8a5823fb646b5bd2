/*
 * Sends a high-importance alert about a reservation that still has passengers without tickets on
 * some segments. Send returns null when no attention addresses are given. Otherwise it builds the
 * subject and placeholder values from the booking's field renderers, its passenger list and the
 * given result pairs. It then passes them to the base Send with the backoffice sender name and
 * address.
 */
using JetBrains.Annotations;
using MimeKit;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TextTemplates;
using BrivoLio.Settings;

using Serilog;

namespace EVDEFEN.Travel.Tasks;

public class AttentionEmailTicketsNotFoundForStartingBookingsEmail : SystemEmail
{
  private AttentionEmailTicketsNotFoundForStartingBookingsEmail() : base(Log.ForContext<AttentionEmailTicketsNotFoundForStartingBookingsEmail>())
  {
  }

  public static Email Send([NotNull] DataContext context, [NotNull] GdsBooking book, int hours, bool checkAfterSalesRep, IEnumerable<PaxOnSegment> result, [CanBeNull] string[] attentionEmails = null)
  {
    // A null or empty address list means no email is built or sent.
    if (attentionEmails == null || !attentionEmails.Any()) return null;
    using CultureDomain cultureDomain = new CultureDomain(GlobalSettings.BackofficeCulture, GlobalSettings.BackofficeCulture);
    // For example, hours 48 gives "Non-ticketed reservation in X with departure within 48 hours
    // (PNR)", while hours 0 or below leaves out the departure clause.
    string subject = $"Non-ticketed reservation in {book.GdsType.ToString()}{(hours > 0 ? $" with departure within {hours} hours" : "")} ({book.PNR})";

    BookSegmentsListField segmentsField = new BookSegmentsListField();
    object[] parameters = { book };

    BookAdminReferenceLinkField bookLinkField = new BookAdminReferenceLinkField();

    BookPassengerNamesField paxesField = new BookPassengerNamesField();

    AttentionEmailTicketsNotFoundForStartingBookingsEmail own = new AttentionEmailTicketsNotFoundForStartingBookingsEmail();
    GdsPassenger[] paxes = book.GetPassengers(context, false);

    // [Message] depends on checkAfterSalesRep, not on hours. Each [NotTicketedPaxes] entry reads
    // "FullName - DEP-ARR" and the entries are joined with "<br /> ". The name is blank when no
    // passenger has that PaxIndex.
    Dictionary<string, string> values = new Dictionary<string, string>
    {
      {"[Message]", checkAfterSalesRep? "Non-ticketed reservation" : $"Non-ticketed reservation with departure within {hours} hours"},
      {"[PNR]", bookLinkField.GetValue(context, parameters, GdsPnrHelper.DisplayPnr(book.GdsType.ToString(), book.PNR), true, true)},
      {"[Subject]", subject},
      {"[Segments]", segmentsField.GetValue(context, parameters, VariableModEnum.None, true)},
      {"[BookLink]", bookLinkField.GetValue(context, parameters, null, true, true)},
      {"[Pax]", paxesField.GetValue(context, parameters, VariableModEnum.None, true)},
      {"[BookCreatedDate]", DateTimeHelper.UtcToBackOfficeTime(book.BookDateUtc).ToSmartString()},
      {"[NotTicketedPaxes]",  string.Join("<br /> ", result.Select(x => $"{paxes.FirstOrDefault(y=>y.PaxIndex==x.PaxIndex)?.FullName} - {x.SegmentDescriptor.DepartureCode}-{x.SegmentDescriptor.ArrivalCode}"))}
    };
    // Recipients are joined with ", ", CC and BCC are empty, and 300000 goes in the argument
    // position where the max-executes email passes its safeHours.
    return own.Send(
        context,
        subject,
        values,
        "System",
        string.Join(", ", attentionEmails),
        "",
        "",
        300000,
        null,
        MessageImportance.High,
        EmailSettings.SendEmailNameFrom,
        EmailSettings.SendEmailFrom
      );
  }

}
