using BrivoLio;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// The notice sent when a booking system answers a function with one of the error responses
    /// configured to be notified (EmailNotifiedErrorResponses): which system, office and function,
    /// and the answer as received.
    /// </summary>
    public static class GdsNotifiedErrorResponseEmail
    {
        public static void Send(DataContext context, GdsSession session, string functionName, string errorText)
        {
            var subject = $"{GdsSession.PccName(session?.GDSType ?? default)} '{session?.CurrentPCC}': error response to {functionName}";
            DebugEmail.SendEmail(context, subject, errorText);
        }
    }
}
