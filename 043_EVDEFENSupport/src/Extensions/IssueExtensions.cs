/*
 * Extension methods that gather data tied to a support issue. GetContextData returns an empty
 * array for a null issue. Otherwise it returns the issue first, then either every object of the
 * scheme instance found for the booking, or the booking itself when no scheme exists, then the
 * issue's user if one is found. GetPnr and GetBooking both work from the issue's GdsBookingId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Bookings;

namespace EVDEFEN.Support.Extensions
{
  public static class IssueExtensions
  {
    private static readonly Regex _pnrRegex = new Regex("^([a-z0-9]+)/(\\d{4}\\-\\d{2}\\-\\d{2})@([a-z0-9]+)$", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

    public static Object[] GetContextData(this Issue issue, DataContext context)
    {
      var result = new List<object>();

      if (issue == null)
        return result.ToArray();

      result.Add(issue);

      if (issue.GdsBookingId.IsNotEmpty())
      {
        // The scheme key joins the full GdsBooking type name and the booking id with a pipe. Only
        // the first matching instance is used.
        var schemeId = typeof(GdsBooking).GetFullName() + "|" + issue.GdsBookingId;
        var scheme = SchemeInstance.Find(context, schemeId).FirstOrDefault();

        if (scheme != null)
        {
          result.AddRange(scheme.GetAllObjects(context));
        }
        else
        {
          // Fallback used only when no scheme instance matched. A missing booking simply adds
          // nothing.
          var booking = issue.GetBooking(context);

          if (booking != null)
            result.Add(booking);
        }
      }

      var sla = issue.GetUser(context);

      if (sla != null)
        result.Add(sla);

      return result.ToArray();
    }

    public static String GetPnr(this Issue issue)
    {
      // A null issue gives a null PNR. Otherwise GdsBookingHelper derives the PNR from
      // GdsBookingId.
      if (issue == null)
        return null;

      return GdsBookingHelper.GetPnrFromGdsBookingId(issue.GdsBookingId);
    }

    public static GdsBooking GetBooking(this Issue issue, DataContext context)
    {
      // Unlike GetPnr, this needs a non-null issue. An empty booking id returns null without
      // querying BookingService.
      if (issue.GdsBookingId.IsEmpty())
        return null;

      return BookingService.Find(issue.GdsBookingId, context);
    }
  }
}
