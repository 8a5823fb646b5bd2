/*
 * Builds and sends an HTML system email about duplicate GDS tickets. Send works out the GDS names,
 * offices and PNRs, first from the bookings, then from the sale info, then from the tickets
 * themselves. It fills a dictionary of bracketed placeholders, adding one block per ticket group
 * to each ticket column. It then attaches the raw GDS texts and passes everything to the inherited
 * Send. GetLinkToScheme builds the admin links used for PNRs that were sent to a scheme.
 */
using MimeKit;
using MimeKit.Tnef;
using Serilog;
using SerilogTracing;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;

using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Letters about duplicated tickets
/// </summary>
public class DuplicateTicketEmail : SystemEmail
{
	/// <summary>
	/// The private constructor means instances exist only inside Send, each with a logger scoped to
	/// this type.
	/// </summary>
	private DuplicateTicketEmail() : base ( logger : Log.ForContext<DuplicateTicketEmail>() ) { }

	/// <summary>
	/// Send email
	/// </summary>
	/// <param name="context">Datacontext</param>
	/// <param name="to">Recipients</param>
	/// <param name="books">Bookings</param>
	/// <param name="groupedTickets">Original ticket (first) and duplicates</param>
	/// <returns>Email object</returns>
	public static async Task<Email> Send(
		DataContext             context,
		string                  to,
		GdsBooking[]            books,
		List<GdsTicket[]>       groupedTickets,
		DateTime                found,
		Dictionary<string,string>? tktsGdsData,
		Dictionary<string,Guid>? bookingSentToScheme,
		GdsDocSaleInfo[]?        salesInfo,
		GdsEnum?                 gds,
		CancellationToken       ct )
	{
		// Enum names are never blank, so the fallbacks below in effect run only when books is
		// empty.
		string[] gdses = books.Select ( x => x.GdsType.ToString() ).Distinct().ToArray();
		if ( !gdses.Any ( x => !string.IsNullOrWhiteSpace ( x ) ) )
		{
			gdses = ( salesInfo ?? Array.Empty<GdsDocSaleInfo>() ).Select ( x => x.Gds.ToString() ).Distinct().ToArray();
		}

		if ( !gdses.Any ( x => !string.IsNullOrWhiteSpace ( x ) ) )
		{
			// A ticket without its own Gds uses the gds argument, or the enum default when that is
			// null.
			gdses = groupedTickets.SelectMany ( x => x ).Select ( x => x.Gds?.ToString() ?? gds.GetValueOrDefault().ToString() ).Distinct().ToArray();
		}

		string[] offices = groupedTickets.SelectMany ( x => x ).Select ( x => x.PCC ).Distinct().ToArray();
		( GdsEnum GDS, string PNR )[] pnrsGds = books.Select ( x => ( x.GdsType, x.PNR ) ).ToArray();
		// The same fallback chain applies to PNRs, but here a blank PNR counts as missing, so
		// bookings without PNRs also trigger it.
		if ( !pnrsGds.Any ( x => !string.IsNullOrWhiteSpace ( x.PNR ) ) ) pnrsGds = ( salesInfo ?? Array.Empty<GdsDocSaleInfo>() ).Select ( x => ( x.Gds, x.Pnr ) ).Distinct().ToArray();
		if ( !pnrsGds.Any ( x => !string.IsNullOrWhiteSpace ( x.PNR ) ) ) pnrsGds = groupedTickets.SelectMany ( x => x ).Select ( x => ( x.Gds ?? gds.GetValueOrDefault(), x.PNR ) ).Distinct().ToArray();

		// The subject names the office only when every ticket shares one PCC. With two offices it
		// reads "Duplicate tickets found for <PNRs> in <GDS1>; <GDS2>".
		string subject = offices.Length == 1 ? $"Duplicate tickets found for {string.Join ( "; ", pnrsGds.Select ( x => GdsPnrHelper.DisplayPnr ( x.GDS.ToString(), x.PNR ) ) )} in {string.Join ( ", ", offices )} ({string.Join ( "; ", gdses )})" : "Duplicate tickets found for " + string.Join ( "; ", pnrsGds.Select ( x => GdsPnrHelper.DisplayPnr ( x.GDS.ToString(), x.PNR ) ) ) + " in " + string.Join ( "; ", gdses );
		// The "g" format gives the short date plus short time in the back-office culture.
		string message = $"Duplicate tickets found at {found.ToString ( "g", BrivoLio.Settings.GlobalSettings.BackofficeCulture )} for {string.Join ( "; ", pnrsGds.Select ( x => GdsPnrHelper.DisplayPnr ( x.GDS.ToString(), x.PNR ) ) )} in {string.Join ( "; ", gdses )}";

		var own = new DuplicateTicketEmail();

		//Process booking info
		List<string> textForProcessedByScheme = new();

		// Grouping by scheme id gives one sentence per scheme. For example, two PNRs mapped to the
		// same scheme produce "PNRs A, B were sent…". Schemes that are not found are skipped.
		if ( bookingSentToScheme?.Any() == true)
		{
			foreach ( var schemeId in bookingSentToScheme.GroupBy ( x => x.Value ) )
			{
				Scheme? scheme = await Scheme.GetEnabledOrLastActivatedAsync ( schemeId.Key, context, ct ).ConfigureAwait ( false );

				if ( scheme is not null )
				{
					string line =
						$"PNR{( schemeId.Count() == 1 ? "" : "s" )} {string.Join ( ", ", schemeId.Select ( x => x.Key ) )} {( schemeId.Count() == 1 ? "was" : "were" )} sent for processing by scheme ";

					line += $"<a href=\"{GetLinkToScheme ( context, scheme.CommonId, schemeId.Select ( x => x.Key ).ToArray() )}\" target=\"_blank\" >{scheme.Name}</a>.";

					textForProcessedByScheme.Add ( line );
				}
			}
		}

		// The ticket columns start empty and are appended once per group in the loop below.
		var values = new Dictionary<string, string>
			 {
				 { "[Message]", message },
				 { "[GDS]", string.Join ( ";", gdses ) },
				 { "[PNR]", string.Join ( "; ", pnrsGds.Select ( x => GdsPnrHelper.DisplayPnr ( x.GDS.ToString(), x.PNR ) ) ) },
				 { "[TicketNumbers]", "" },
				 { "[TicketOffices]", "" },
				 { "[TicketStatuses]", "" },
				 { "[PassengerNames]", "" },
				 { "[Issued]", "" },
				 { "[Subject]", subject },
				 { "[SchemeProcessedBookings]", string.Join ( "<br />", textForProcessedByScheme ) }
			 };

		// These lightweight tickets are used only to fill in missing issue times.
		GdsTicketTiny[]? tinyTickets = books?.SelectMany ( book => book?.GetTickets ( context ) ?? Array.Empty<GdsTicketTiny>() ).ToArray();

		foreach ( var tickets in groupedTickets )
		{
			// Every column below uses this same order, so the rows of the columns line up.
			GdsTicket[] orderedTickets = tickets.OrderBy ( x => x.PaxFirstnameCleared + " " + x.PaxSurname ).ThenBy ( x => x.TicketNo ).ToArray();
			( string ticketNo, GdsPassenger[]? passengers )[] paxes = tickets.Select (
				x => (
					x.TicketNo,
					books.FirstOrDefault ( y => y.PNR == x.PNR )?.GetPassengers ( context )
					) ).ToArray();

			// The PNR suffix is shown only when several bookings are involved. The trailing double
			// break separates one group from the next.
			values["[TicketNumbers]"] += string.Join ( "<br /> ", orderedTickets.Select ( x => x.DisplayTicketNo + ( books.Length > 1 ? " (" + x.PNR + ")" : "" ) ) ) + "<br /><br />";
			// The GDS suffix appears only when several GDSes are listed. It is blank when no
			// booking matches the ticket's PNR.
			values["[TicketOffices]"] += string.Join ( "<br /> ", orderedTickets.Select ( x => x.PCC + ( gdses.Length > 1 ? "&nbsp;(" + books.FirstOrDefault ( b => b.PNR == x.PNR )?.GdsType + ")" : "" ) ) ) + "<br /><br />";
			values["[TicketStatuses]"] += string.Join ( "<br /> ", orderedTickets.Select ( x => x.GeneralizedStatus ) ) + "<br /><br />";
			values["[PassengerNames]"] += string.Join ( "<br /> ", orderedTickets.Select ( t =>
			{
				// The booking passenger is matched by PaxIndex against the ticket's PaxTatoo.
				// Without a match, the names on the ticket are used instead.
				GdsPassenger? pax = paxes.Where ( p => t.TicketNo == p.ticketNo && ( p.passengers?.Any() ?? false ) ).SelectMany ( p => p.passengers ?? Array.Empty<GdsPassenger>() )
				              .FirstOrDefault ( p => p.PaxIndex == t.PaxTatoo );

				return pax is not null ? pax.FirstName.Capitalize() + " " + pax.LastName.Capitalize()
					       : t.PaxFirstnameCleared.Capitalize() + " " + t.PaxSurname.Capitalize();
			} ) ) + "<br /><br />";

			values["[Issued]"] += string.Join ( "<br /> ", orderedTickets.Select ( x =>
			{
				GdsOfficeInfo? office = x.GetIssueOffice ( context );
				Place?         city   = office?.HomeCity ( context );
				DateTime?      dt     = x.IssuedDate;

				// A zero time of day is treated as date-only, so the issue time is taken from the
				// matching tiny ticket if one exists.
				if ( dt?.TimeOfDay.TotalSeconds <= 0 )
				{
					GdsTicketTiny? tiny = tinyTickets?.FirstOrDefault ( tt => tt.TicketNo == x.TicketNo );
					dt = tiny?.Issued;
				}

				// The time is shown only when it is non-zero; otherwise just the date is shown. A
				// null date adds an empty entry.
				return dt?.TimeOfDay.TotalSeconds > 0 ? dt?.ToBackOfficeTime().ToSmartString ( System.Globalization.CultureInfo.GetCultureInfo(GlobalSettings.BackofficeCultureId) ) : dt?.ToBackOfficeTime().Date.ToSmartString ( System.Globalization.CultureInfo.GetCultureInfo(GlobalSettings.BackofficeCultureId) );
			} ) ) + "<br /><br />";
		}

		List<EmailAttachment> attachs = new();

		// Each key must have at least three characters. For example, key "1234567" becomes the
		// file "123-4567.txt".
		foreach (var tktData in tktsGdsData ?? new Dictionary<string,string>())
		{
			attachs.Add(
			new EmailAttachment()
			{
				Body = System.Text.Encoding.UTF8.GetBytes( tktData.Value ?? "" ),
				Name = tktData.Key[..3] + "-" + tktData.Key[3..] + ".txt"
				});
		}

		// The placeholders, attachments, high importance and the DuplicateTicket type are all
		// handed to the inherited Send.
		return own.Send ( context, subject, values, "System", to, "", "duplicates.monitor@mailhost.example", 1440, null, MessageImportance.High,
			BrivoLio.Settings.EmailSettings.SendEmailNameFrom, BrivoLio.Settings.EmailSettings.SendEmailFrom, attachs.ToArray(), null, EmailTypeEnum.DuplicateTicket );
	}

	/// <summary>
	/// Url to the scheme on admin site
	/// </summary>
	/// <param name="context">Data context</param>
	/// <param name="schemeid">Scheme id</param>
	/// <param name="objectIds">PNRs</param>
	/// <returns>Url</returns>
	private static string GetLinkToScheme ( DataContext context, string schemeid, string[]? objectIds )
	{
		string url = BrivoLio.Settings.GlobalSettings.AdminWebSiteAddress ?? "";
		// A slash is appended only if it is missing, so the address "site" and the address "site/"
		// both give "site/".
		if ( url.LastOrDefault() != '/' ) url += '/';

		string href = url + "en-GB/monitor?sid=" + schemeid;

		// With scheme S1 and PNRs A and B, the result is "site/en-GB/monitor?sid=S1&pnr=A,B".
		if ( objectIds?.Any() is true ) href += "&pnr=" + string.Join ( ",", objectIds );

		return href;
	}
}
