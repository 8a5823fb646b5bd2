/*
 * Builds and sends back-office notification emails about invoicing for flight-search bookings, by
 * filling a dictionary of bracketed placeholders and handing it, with subject and recipients, to
 * the inherited SystemEmail.Send. Each public static Send creates a private instance, switches to
 * the back-office culture for the whole build so dates and names format consistently, and derives
 * every placeholder value from the given bookings through the DataContext. The problem and success
 * emails share one recipient rule: explicit addresses first, then the configured invoice-problem
 * addresses, then the system addresses with cc and bcc. The Tix-not-found email goes only to the
 * system addresses.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Extender.Air;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Email
{
    /// <summary>
    /// Reports that invoicing failed for one or more bookings, with their PNRs, back-office ids,
    /// tickets and the failure message.
    /// </summary>
    internal class MakeInvoiceProblemEmail : SystemEmail
    {
        /// <summary>
        /// Private, so the only way to send this email is through the static Send.
        /// </summary>
        private MakeInvoiceProblemEmail()
            : base(Serilog.Log.ForContext<MakeInvoiceProblemEmail>())
        {
        }

        /// <summary>
        /// Stuur notificatie van een probleem bij het maken van een invoice voor een of meerdere bookings 
        /// </summary>
        /// <param name="toEmails">Ontvangers</param>
        public static EVDEFEN.Mail.Email Send(DataContext context, List<GdsBooking> bookings, IEnumerable<string> tickets, string message, List<string> toEmails)
        {
            // Everything built inside this block, including the date strings and the send itself,
            // runs under the back-office culture.
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                // Lists every booking as displayed PNR and GDS type, for example "Invoicing error
                // for booking PNR1/TypeA; PNR2/TypeB".
                string subject = $"Invoicing error for booking {string.Join("; ", bookings.Select(b => $"{GdsPnrHelper.DisplayPnr(b.GdsType.ToString(), b.PNR)}/{b.GdsType}"))}";
                string applicationTitle = DiagnosticHelper.AppName;

                var email = new MakeInvoiceProblemEmail();
                // Reuses the sequence when it is already an array, so it is enumerated only once.
                // Null stays null and, like an empty list, shows as "no tickets".
                string[] ticketNos = tickets as string[] ?? tickets?.ToArray();
                Dictionary<string, string> substitutions = new Dictionary<string, string>
                {
                    { "[Pnr]", string.Join("; ", bookings.Select(b => GdsPnrHelper.DisplayPnr(b.GdsType.ToString(), b.PNR))) },
                    { "[TransferBooking]", string.Join(", ", bookings.Select(b => b.BackofficeId.Id).Distinct()) },
                    { "[Tickets]", ticketNos != null && ticketNos.Length > 0 ? string.Join(", ", ticketNos) : "no tickets" },
                    { "[Message]", message }
                };

                // Explicit recipients win and are joined with commas. Otherwise the configured
                // invoice-problem addresses are used. Cc and bcc stay empty unless the
                // system-address fallback below applies.
                var to = (toEmails?.Count > 0) ? string.Join(",", toEmails) : TransferSettings.MakeInvoieProblemNotifyAddresses;
                string cc = "";
                string bcc = "";
                if (string.IsNullOrWhiteSpace(to))
                {
                    to = EmailSettings.SystemEmailAddressTo;
                    cc = EmailSettings.SystemEmailAddressCc;
                    bcc = EmailSettings.SystemEmailAddressBcc;
                }
                return email.Send(context, subject, substitutions, applicationTitle, to, cc, bcc, 1, "MakeInvoiceProblemEmail", null, EmailTypeEnum.Flightsearch);
            }
        }
    }

    /// <summary>
    /// Confirms that an invoice was issued or an order prepared, with booking, route, passenger,
    /// ticket and carrier details.
    /// </summary>
    internal class MakeInvoiceSuccessEmail : SystemEmail
    {
        public MakeInvoiceSuccessEmail() : base(Serilog.Log.ForContext<MakeInvoiceSuccessEmail>()) { }

        public static EVDEFEN.Mail.Email Send(DataContext context, List<GdsBooking> bookings, bool issueInvoice, string toEmails)
        {
            return Send(context, bookings, issueInvoice, toEmails.Split(',', ';', ' ').Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)).ToList());
        }

        /// <summary>
        /// The bookings list must be non-empty, because the subject takes First of their distinct
        /// back-office ids.
        /// </summary>
        public static EVDEFEN.Mail.Email Send(DataContext context, List<GdsBooking> bookings, bool issueInvoice, List<string> toEmails)
        {
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                // Only the first distinct back-office id goes in the subject, but every booking's
                // PNR and GDS type is listed.
                string subject = $"{(issueInvoice ? "Invoice has been issued" : "Order has been prepared")} for booking {bookings.Select(x => x.BackofficeId.Id).Distinct().First()} {string.Join("; ", bookings.Select(b => $"{GdsPnrHelper.DisplayPnr(b.GdsType.ToString(), b.PNR)}/{b.GdsType}"))}";
                string applicationTitle = DiagnosticHelper.AppName;

                var email = new MakeInvoiceSuccessEmail();
                Dictionary<string, string> substitutions = new Dictionary<string, string>
                {
                    { "[IssuedMsg]", issueInvoice ? "Invoice has been issued" : "Order has been prepared" },
                    { "[Pnr]", string.Join(", ", bookings.Select(b => GdsPnrHelper.DisplayPnr(b.GdsType.ToString(), b.PNR))) },
                    { "[TransferBooking]", string.Join(", ", bookings.Select(b => b.BackofficeId.Id).Distinct()) },
                    { "[ReservationCreated]", string.Join("<br />", bookings.Select(b => b.BookDateUtc.ToBackOfficeTime().ToSmartString(GlobalSettings.BackofficeCulture)).Distinct()) },
                    { "[DepartureDate]", string.Join("<br />", bookings.Select(b => b.GetDepartureDateUtc(context).ToBackOfficeTime().ToSmartString(GlobalSettings.BackofficeCulture)).Distinct()) },
                    { "[ReturnDate]", string.Join("<br />", bookings.Select(b => {
                            // A booking without a return date yields null, which string.Join
                            // writes as empty. Distinct folds several such nulls into one entry.
                            var returnDateUtc = b.GetReturnDateTimeUtc(context);
                            if (returnDateUtc == null)
                                return null;
                            return returnDateUtc.Value.ToBackOfficeTime().ToSmartString(GlobalSettings.BackofficeCulture);
                        }).Distinct())
                    },
                    { "[Origin]", string.Join("<br />", bookings.Select(b => 
                    { 
                        // Origin comes from the departure place of the first real flight segment
                        // only.
                        var segment = b.GetRealFlightSegments(context).FirstOrDefault();
                        if (segment != null)
                        {
                            var place = segment.GetDeparturePlace(context);
                            if (place != null)
                            {
                                // A place of type 'C', or one without a city, is named directly.
                                // Any other place is shown by the name of its city.
                                if (place.PlaceType == 'C' || place.GetCity(context) == null)
                                    return place.GetTranslatedName(context);
                                else 
                                    return place.GetCity(context).GetTranslatedName(context);
                            }
                        }
                        // With no real segment or no departure place, the entry is empty.
                        return "";
                   }).Distinct()) },
                    { "[Destination]", string.Join("<br />", bookings.Select(b => b.GetDestination(context)?.GetTranslatedName(context)).Distinct()) },
                    { "[Passengers]", string.Join("<br />", bookings.SelectMany(b => b.GetPassengers(context, getDeleted: true)).Select(p => p.PrintName.Capitalize()).Distinct()) },
                    { "[Phone]", string.Join("<br />", bookings.Select(b => b.Phones?.FirstOrDefault(p => p.PhoneType == PhoneTypeEnum.Business)?.PhoneNumber ?? b.MobilePhone).Distinct()) },
                    { "[TicketInformation]", string.Join("<br />", bookings.SelectMany(b => b.GetTickets(context, returnDeleted: true).Select(t =>
                    {
                        // A ticket without a matching passenger still appears as " (ticketno)",
                        // because concatenating a null string gives empty text. These entries are
                        // not de-duplicated.
                        var p = t.GetPassenger(context, b);
                        return p?.PrintName.Capitalize() + " (" + t.DisplayTicketNo + ")";
                        }))) },
                    { "[CarrierReference]", string.Join("/", bookings.Select(b => b.PNR ?? "")) },
                    { "[IssuingCarrier]", string.Join("<br />", bookings.SelectMany(b => b.GetIssuingCarriers(context)).Select(c => c.Name).Distinct()) },
                    { "[MarketingCarriers]", string.Join("<br />", bookings.SelectMany(b => b.GetRealFlightSegments(context)).Select(seg => seg.GetMarketingCarrier(context).Name).Distinct()) },
                    { "[OperatingCarriers]", string.Join("<br />", bookings.SelectMany(b => b.GetRealFlightSegments(context).SelectMany(seg => seg.GetOperatedByCarriers(context))).Select(c => c.Name).Distinct()) },
                };

                // Same recipient fallback as the problem email, including the configured
                // problem-notify addresses.
                var to = (toEmails?.Count > 0) ? string.Join(",", toEmails) : TransferSettings.MakeInvoieProblemNotifyAddresses;
                string cc = "";
                string bcc = "";
                if (string.IsNullOrWhiteSpace(to))
                {
                    to = EmailSettings.SystemEmailAddressTo;
                    cc = EmailSettings.SystemEmailAddressCc;
                    bcc = EmailSettings.SystemEmailAddressBcc;
                }

                return email.Send(context, subject, substitutions, applicationTitle, to, cc, bcc, 1, "MakeInvoiceSuccessEmail", null, EmailTypeEnum.Flightsearch);
            }
        }

    }

    /// <summary>
    /// Reports that a PNR's record was missing from the Tix table, listing its tickets and the
    /// related ids.
    /// </summary>
    internal class TixRecordNotFoundEmail : SystemEmail
    {
        private TixRecordNotFoundEmail()
            : base(Serilog.Log.ForContext<TixRecordNotFoundEmail>())
        {
        }

        /// <summary>
        /// Returns nothing: the Email that the base Send produces is discarded.
        /// </summary>
        public static void Send(DataContext context, string pnr, IEnumerable<string> tickets, int? booking, int? id)
        {
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                string subject = "Not found record in Tix table";
                string applicationTitle = DiagnosticHelper.AppName;

                var email = new TixRecordNotFoundEmail();
                Dictionary<string, string> substitutions = new Dictionary<string, string>
                {
                    { "[Pnr]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr) },
                    { "[Tickets]", string.Join("<br/>", tickets) },
                    { "[TransBook]", $"{booking}" ?? "" },
                    { "[crspnrid]", $"{id}" ?? "" }
                };

                // This email has no caller-chosen recipients and goes only to the configured
                // system to, cc and bcc addresses.
                var to = EmailSettings.SystemEmailAddressTo;
                string cc = EmailSettings.SystemEmailAddressCc;
                string bcc = EmailSettings.SystemEmailAddressBcc;
                email.Send(context, subject, substitutions, applicationTitle, to, cc, bcc, 1, "TixRecordNotFoundEmail", null, EmailTypeEnum.Flightsearch);
            }
        }
    }
}
