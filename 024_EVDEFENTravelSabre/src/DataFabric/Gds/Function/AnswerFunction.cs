/*
 * Sends a caller-supplied command as a Sabre command call and reports whether a reply object came
 * back. Answer and AnswerAsync store the command in a field and then start the base call; the
 * CallService overrides pass that stored command to SabreCall or SabreCallAsync. GetErrorText
 * reports the raw response as the error text when it contains "INVALID ".
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    //-------------------------------------------------------------------------------------
    public class AnswerFunction : SabreCommandFunction
    {
        /// <summary>
        /// Written by Answer or AnswerAsync just before each base call and read by the CallService
        /// overrides, so it must be set before the base call starts.
        /// </summary>
        private string _command;

        //---------------------------------------------------------------------------------
        public AnswerFunction(SabreSession session) :
            base("Answer", GdsFunctionTypeEnum.Execute, session)
        { }

        //---------------------------------------------------------------------------------
        protected override SabreCommandLLSRS CallService(DataContext context)
        {
            return SabreCall(context, _command);
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            return SabreCallAsync(context, _command);
        }

        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            // Response may be an error message
            if (reply.Response != null)
            {
                // Ordinal, case-sensitive match including the trailing space: a response such as
                // "INVALID ACTION" becomes the error text, while "invalid action" falls through to
                // the base text.
                if (reply.Response.IndexOf("INVALID ", System.StringComparison.Ordinal) >= 0) return reply.Response;
            }

            return base.GetErrorText(context, reply);
        }

        //---------------------------------------------------------------------------------
        public bool Answer(DataContext context, string command)
        {
            _command = command;

            SabreCommandLLSRS answer = base.Call(context);
            // True for any non-null reply; the reply's content is not inspected here.
            return answer != null;
        }

        public async Task<bool> AnswerAsync(DataContext context, string command, CancellationToken ct)
        {
            _command = command;

            SabreCommandLLSRS answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }
    }
}
