/*
 * Sends the "EWR" host command through the Sabre command base to accept schedule changes on a
 * booking, then judges success from the returned screen text. AcceptAsync stores the record
 * locator in _pnr before calling CallAsync, and both GetErrorText and the final check search the
 * response for it, so _pnr must be set first. A response counts as success when it contains that
 * locator or the "NO CHANGES MADE TO PNR" message. Any other text is passed on as error text to
 * AnalyzeError, which decides whether the failure reaches the application.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class AcceptScheduleChangesFunction : SabreCommandFunction
    {
        private string _pnr;
        /// <summary>
        /// Fragments that, when found without any fragment from _cannotRepeatErrors, keep
        /// ReturnNoErrorToApplication off so the error stays visible.
        /// </summary>
        private readonly String[] _canRepeatErrors = new String[] { "VERIFY ORDER OF ITINERARY SEGMENTS", 
                                                                    "SEGMENTS NOT IN DATE ORDER", 
                                                                    "VERIFY SEGMENT DATE/TIME ORDER" };
        private readonly String[] _cannotRepeatErrors = new String[] { "MIN CONNX TIME", 
                                                                      "VERIFY SEAT ASSIGNMENT - ER TO CONTINUE", 
                                                                      "UNABLE TO VERIFY MCT" };
        public AcceptScheduleChangesFunction(SabreSession session)
            : base("EWR", GdsFunctionTypeEnum.BookingModification, session, GdsBookingPartEnum.All)
        {
        }

        /// <summary>
        /// Returns null, meaning no error, when the screen contains the locator or the no-change
        /// message; otherwise the whole response becomes the error text. Without a response, the
        /// base rule applies.
        /// </summary>
        protected override String GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            if (reply != null && reply.Response != null)
            {
                return (reply.Response.IndexOf("NO CHANGES MADE TO PNR - UPDATE OR IGNORE", StringComparison.OrdinalIgnoreCase) < 0 &&
                        reply.Response.IndexOf(_pnr, StringComparison.OrdinalIgnoreCase) < 0) ? reply.Response : null;
            } else
                return base.GetErrorText(context, reply);
        }

        protected override AnalyzeErrorResult AnalyzeError(String errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            if ((result.ErrorResult & AnalyzeErrorResultEnum.Normal) == AnalyzeErrorResultEnum.Normal)
            {
                if ((result.AdditionalCommands == null || result.AdditionalCommands.Length == 0) && (errorText != null && errorText.Length > 0))
                {
                    // Applies only when the base result is Normal and proposes no additional
                    // commands. For example, "SEGMENTS NOT IN DATE ORDER" alone leaves the flag
                    // off, while "MIN CONNX TIME" or any unlisted message sets it, even when a
                    // can-repeat fragment is also present.
                    if (_cannotRepeatErrors.Any(x => errorText.IndexOf(x, StringComparison.Ordinal) >= 0) ||
                        _canRepeatErrors.All(x => errorText.IndexOf(x, StringComparison.Ordinal) == -1))
                    {
                        result.ErrorResult |= AnalyzeErrorResultEnum.ReturnNoErrorToApplication;
                    }
                }
            }
            return result;
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            return SabreCallAsync(context, "EWR", SabreCommandLLSRQRequestOutput.SCREEN);
        }

        public async Task<Boolean> AcceptAsync(DataContext context, string pnr, CancellationToken ct)
        {
            _pnr = pnr;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // A null answer makes both lifted comparisons false, so the method returns false.
            return (answer?.Response.IndexOf(_pnr, StringComparison.OrdinalIgnoreCase) >= 0)
                    || answer?.Response.IndexOf("NO CHANGES MADE TO PNR - UPDATE OR IGNORE", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
