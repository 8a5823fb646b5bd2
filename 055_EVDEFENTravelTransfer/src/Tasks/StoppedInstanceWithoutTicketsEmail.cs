/*
 * Builds and sends two alert emails about a booking. One reports that processing of a paid booking
 * without tickets was stopped; the other reports tickets found in the GDS but missing in Transfer.
 * Each class has a private constructor and is used only through its static Send. Send puts the
 * booking into the context under "GdsBooking" and switches to the backoffice culture for the
 * duration. It then passes a subject, the placeholder values and fixed sender settings to
 * SystemEmail.Send.
 */
using System;
using System.Collections.Generic;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Transfer.Tasks
{
  public class StoppedInstanceWithoutTicketsEmail : SystemEmail
  {
    private StoppedInstanceWithoutTicketsEmail()
      : base(Log.ForContext<StoppedInstanceWithoutTicketsEmail>())
    { }

    public static Email Send(DataContext context, GdsBooking booking, DateTime? stopped)
    {
      // The booking is placed in the context before sending, under the "GdsBooking" key.
      context["GdsBooking"] = booking;
      // Disposing the CultureDomain at the end of the using block ends the switch to the
      // backoffice culture. Only the building and sending of the mail run under that culture.
      using (new CultureDomain(GlobalSettings.BackofficeCulture))
      {
        StoppedInstanceWithoutTicketsEmail emailSending =
          new StoppedInstanceWithoutTicketsEmail();

        return emailSending.Send(
          context, "Warning: Processing of the paid and non-ticketed booking " + booking.PNR + " was stopped.",
          new Dictionary<string, string>()
          {
            {"[pnr]",booking.PNR},
            {"[stopped]",stopped?.ToSmartString() ?? "no info".Localize()}
          },
          "Task.Daemon", "alerts@backoffice.example", "", "", 300000,
          "StoppedInstanceWithoutTicketsEmail", null, EmailTypeEnum.Alert);
      }
    }
  
  }
  
  public class TransferFillTixTableEmail : SystemEmail
  {
    private TransferFillTixTableEmail()
      : base(Log.ForContext<TransferFillTixTableEmail>())
    { }

    public static Email Send(DataContext context, GdsBooking booking, string info)
    {
      context["GdsBooking"] = booking;
      using (new CultureDomain(GlobalSettings.BackofficeCulture))
      {
        TransferFillTixTableEmail emailSending =
          new TransferFillTixTableEmail();

        return emailSending.Send(
          context, "Warning: Tickets exist in GDS and are missing in Transfer for " + GdsPnrHelper.DisplayPnr(booking.GdsType.ToString(), booking.PNR),
          new Dictionary<string, string>()
          {
            {"[pnr]",booking?.PNR},
            {"[info]",info}
          },
          "Task.Daemon", "alerts@backoffice.example", "", "", 300000,
          "TransferFillTixTableEmail", null, EmailTypeEnum.Alert);
      }
    }
  
  }
  
  
}
