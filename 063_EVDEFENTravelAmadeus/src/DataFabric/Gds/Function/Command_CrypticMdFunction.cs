/*
 * Pages through a multi-screen cryptic reply by repeatedly sending "MD" and splicing each new page
 * into the lines already held. LoadFullAnswer and LoadFullAnswerAsync loop over MdLoad or
 * MdLoadAsync until one reports no new page. Each of those calls goes through the base Call or
 * CallAsync, and CallServiceAsync builds the request with the fixed "MD" text. The fields
 * _lastRespMd and _mdComplete carry state from page to page, so one instance tracks a single
 * paging run.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticMdFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
	    /// <summary>
	    /// Set once a page repeats the previous one. Nothing in this class clears it, so after that
	    /// every load on this instance returns its input unchanged.
	    /// </summary>
	    bool _mdComplete;
	    /// <summary>
	    /// Text of the last page received, compared with the next page to detect that scrolling has
	    /// ended.
	    /// </summary>
	    string _lastRespMd;

        public Command_CrypticMdFunction(AmadeusSession session)
            : base("MD", GdsFunctionTypeEnum.Command_Cryptic, session)
        {	
        }


        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            var request = new Command_Cryptic
            {
                messageAction = new Command_CrypticMessageAction
                {
                    messageFunctionDetails =
                        new Command_CrypticMessageActionMessageFunctionDetails {messageFunction = "F"}
                },
                longTextString = new Command_CrypticLongTextString()
                {
                    textStringDetails = "MD"
                }
            };

            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var ws = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };
            ASession.PrepareHeaders(context, out var headers1, out var headers2, out var headers3);
            return ws.Command_CrypticAsync(ASession.SessionSoapClient, request, headers1, headers2, headers3, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            return null;
		}


        /// <summary>
        /// Requests pages synchronously, with no cancellation, until MdLoad reports no new page. It
        /// returns the last merged array, or resp itself if no page was merged.
        /// </summary>
        public string[] LoadFullAnswer(string[] resp, DataContext context)
        {
	        MdLoadResult result;
	        do
	        {
		        result = MdLoad(resp, context);
		        if (result.Result)
			        resp = result.Response;
	        } while (result.Result);

	        return resp;
        }

        /// <summary>
        /// Async twin of LoadFullAnswer; ct is passed to every page request.
        /// </summary>
        public async Task<string[]> LoadFullAnswerAsync(string[] resp, DataContext context, CancellationToken ct)
        {
	        MdLoadResult result;
	        do
	        {
				result = await MdLoadAsync(resp, context, ct).ConfigureAwait(false);
		        if (result.Result)
			        resp = result.Response;
	        } while (result.Result);

	        return resp;
        }

        /// <summary>
        /// Result true means a new page was merged and Response holds the combined lines. The
        /// parameterless form signals stop and leaves Response null.
        /// </summary>
        class MdLoadResult
        {
	        public readonly bool Result;
	        public readonly string[] Response;

	        public MdLoadResult(string[] resp)
	        {
		        Result = true;
		        Response = resp;
	        }

	        public MdLoadResult()
	        {
				Result = false;
	        }
        }

        private MdLoadResult MdLoad(string[] resp, DataContext context)
        {
	        // Returns stop without sending anything when paging already ended or there are no
	        // lines to extend.
	        if (_mdComplete || resp == null || resp.Length == 0)
		        return new MdLoadResult();

	        var respMd = Call(context, CancellationToken.None);
	        if (respMd == null || respMd.longTextString.textStringDetails.Length == 0)
		        return new MdLoadResult();

	        string respMdStr = respMd.longTextString.textStringDetails;

	        // The same text twice in a row is taken as the last page, so paging ends and the
	        // duplicate is not appended.
	        if (_lastRespMd == respMdStr)
	        {
		        _mdComplete = true;
		        return new MdLoadResult();
	        }
	        _lastRespMd = respMdStr;

	        // Drops the last held line and appends the page's non-empty lines with CR trimmed. For
	        // resp ["A","B",")"] and page "C\r\nD\n", the result is ["A","B","C","D"].
	        var newResponse = resp.Take(resp.Length - 1).Concat(respMdStr.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim('\r'))).ToArray();
            return new MdLoadResult(newResponse);
        }

        /// <summary>
        /// Same stop rules and merge as MdLoad, but the request is awaited through CallAsync with
        /// ct.
        /// </summary>
        private async Task<MdLoadResult> MdLoadAsync(string[] resp, DataContext context, CancellationToken ct)
        {
	        if (_mdComplete || resp == null || resp.Length == 0)
		        return new MdLoadResult();

	        var respMd = await CallAsync(context, ct).ConfigureAwait(false);
	        if (respMd == null || respMd.longTextString.textStringDetails.Length == 0)
		        return new MdLoadResult();

	        string respMdStr = respMd.longTextString.textStringDetails;

	        if (_lastRespMd == respMdStr)
	        {
		        _mdComplete = true;
		        return new MdLoadResult();
	        }
	        _lastRespMd = respMdStr;

	        var newResponse = resp.Take(resp.Length - 1).Concat(respMdStr.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim('\r'))).ToArray();
	        return new MdLoadResult(newResponse);
        }
    }
}
