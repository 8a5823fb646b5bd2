/*
 * Deletes a virtual payment card held at Amadeus. DeleteVirtualCardAsync builds a request with one
 * reason and one Amadeus reference, stores it in _request and returns the base CallAsync task.
 * CallServiceAsync sends it through the virtual-card binding with the session's headers. When the
 * reply's Item is a failure, GetErrorText gathers its error lists into text. AnalyzeError turns
 * any non-blank text into a NoRepeat result and leaves other cases to the base class.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    #region Usings

    using System;
    using System.Linq;
    using System.Text;

    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;
    using VCard;
    using webservices.amadeus;

    #endregion

    public class PAY_DeleteVirtualCardFunction : AmadeusFunctionBase<AMA_PAY_DeleteVirtualCardRS>
    {
        private AMA_PAY_DeleteVirtualCardRQ _request;

        public PAY_DeleteVirtualCardFunction(AmadeusSession session)
            : base("APAY_DeleteVirtualCard", GdsFunctionTypeEnum.Pnr, session)
        {
        }

        protected override Task<AMA_PAY_DeleteVirtualCardRS> CallServiceAsync(DataContext context)
        {
            if (ASession == null)
                throw new ApplicationException($"_session is not AmadeusSession");

            var ws = new PAY_VirtualCard_Binding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            ASession.PrepareHeaders(context, out var h1, out var h2, out var h3);
            return ws.PAY_DeleteVirtualCardAsync(ASession.SessionSoapClient, _request, h1, h2, h3, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, AMA_PAY_DeleteVirtualCardRS reply)
        {
            // Only the failure branch of the reply's Item produces text; any other Item, or a null
            // reply, yields null.
            if (reply?.Item is AMA_PAY_DeleteVirtualCardRSFailure failure)
            {
                var sb = new StringBuilder();

                // The failure may report errors in three separate lists; each is read in turn and
                // written in the same line format.
                if (failure.Errors?.Errors?.Any() == true)
                {
                    var errors = failure.Errors?.Errors ?? [];

                    foreach (var error in errors)
                    {
                        // An error with Code "E1", Type "W" and ShortText "bad" becomes the line
                        // "E1(W) - bad" followed by a newline.
                        sb.Append(error.Code).Append("(").Append(error.Type).Append(")").Append(" - ").AppendLine(error.ShortText);
                    }
                }

                if (failure.Errors?.Errors1?.Error?.Any() == true)
                {
                    var errors = failure.Errors?.Errors1?.Error ?? [];

                    foreach (var error in errors)
                    {
                        sb.Append(error.Code).Append("(").Append(error.Type).Append(")").Append(" - ").AppendLine(error.ShortText);
                    }
                }

                if (failure.Errors?.Errors2?.Error?.Any() == true)
                {
                    var errors = failure.Errors?.Errors2?.Error ?? [];

                    foreach (var error in errors)
                    {
                        sb.Append(error.Code).Append("(").Append(error.Type).Append(")").Append(" - ").AppendLine(error.ShortText);
                    }
                }

                // A failure with all three lists empty or missing returns an empty string, not
                // null.
                return sb.ToString();
            }

            return null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, AMA_PAY_DeleteVirtualCardRS reply,
            DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // Non-blank error text returns a NoRepeat result carrying that text. An empty string
            // from a failure with no listed errors, or null, falls through to the base rules.
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                return AnalyzeErrorResult.NoRepeat(errorText, errorShortMessage);
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }


        public Task<AMA_PAY_DeleteVirtualCardRS> DeleteVirtualCardAsync(DataContext context, string amadeusReference,
            VCardCancellationReason reason, CancellationToken ct)
        {
            _request = new AMA_PAY_DeleteVirtualCardRQ
            {
                Reason = [new AMA_PAY_DeleteVirtualCardRQReason { Value = VCardCancellationReasonHelper.ToHumanString(reason) }],
                References =
                [
                    new AMA_PAY_DeleteVirtualCardRQReference { Type = "Amadeus", Value = amadeusReference }
                ]
            };

            return CallAsync(context, ct);
        }
    }
}
