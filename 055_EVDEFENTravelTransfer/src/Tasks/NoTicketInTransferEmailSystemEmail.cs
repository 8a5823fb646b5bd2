/*
 * Builds the alert listing tickets found in the GDS that the Transfer backoffice lacks. It puts
 * the booking into the data context, then builds one placeholder per column. Each placeholder
 * joins the per-ticket values with "<br />", so line n of every column belongs to ticket n. It is
 * sent to a fixed recipient with an empty CC.
 */
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;

// ReSharper disable RedundantUsingDirective
// ReSharper disable MemberInitializerValueIgnored

#pragma warning disable 219, 1591, 612, 114, 108

namespace EVDEFEN.Travel.Transfer.Tasks
{
    public class NoTicketInTransferEmailSystemEmail : SystemEmail
    {
        private NoTicketInTransferEmailSystemEmail()
            : base(Log.ForContext<NoTicketInTransferEmailSystemEmail>())
        {
        }

        public static Email Send(DataContext context, GdsBooking booking, List<GdsTicket> ticks)
        {
            // Unlike the no-instance email, the booking is stored in the shared context under
            // "GdsBooking", where it stays after the send.
            context["GdsBooking"] = booking;
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                var answer = new NoTicketInTransferEmailSystemEmail();
                var data = new Dictionary<string, string>
                {
                    {
                        "[pnr]",
                        string.Join("<br />",
                            ticks.Select(x => booking.GdsType.ToString().DisplayPnr(x.PNR)))
                    },
                    {
                        "[tktno]",
                        string.Join("<br />", ticks.Select(x => x.DisplayTicketNo))
                    },
                    {
                        "[issued]",
                        string.Join("<br />",
                            ticks.Select(x => x.IssuedDate?.ToCCShortDateString()))
                    },
                    {
                        "[status]",
                        string.Join("<br />", ticks.Select(x => x.GeneralizedStatus))
                    }
                };
                return answer.Send(context,
                    $"Warning: Tickets exist in GDS and are missing in Transfer for {booking.GdsType.ToString().DisplayPnr(booking.PNR)}",
                    data, "Task.Daemon", "alerts@backoffice.example", "", null);
            }
        }
    }
}
