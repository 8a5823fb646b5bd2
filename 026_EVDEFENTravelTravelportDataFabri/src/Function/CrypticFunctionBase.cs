/*
 * Sends one terminal command through the Travelport UAPI terminal service and returns the response
 * text lines. A subclass calls CallTerminalCommand or its async twin, which store the session
 * token and command in fields and then run the base Call pipeline. In that pipeline, OnBefore
 * checks those fields and a cryptic session, and CallService builds the request from them. Calls
 * that change a booking mark the cryptic session dirty before sending. For Worldspan, answers
 * whose lines carry '%' markers count as broken; they are rewritten by RestoreBrokenResponse, and
 * the raw and rewritten text are recorded to history. Error text comes from error messages first,
 * then from configured broken-connection or freeze phrases, then from the subclass.
 */
using System.ComponentModel.DataAnnotations;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.History;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public abstract class CrypticFunctionBase : UapiFunctionBase<TerminalRsp>
    {
        /// <summary>
        /// When true, CallService passes answers through IsResponseBroken and
        /// RestoreBrokenResponse; the constructor defaults it to true.
        /// </summary>
        private readonly bool _tryToRestoreBrokenAnswer;
        
        /// <summary>
        /// Optional session given at construction; it is used alongside or instead of
        /// UapiSession.CrypticSession for the PCC, the dirty mark and the timeout checks.
        /// </summary>
        private readonly CrypticSessionBase? _crypticSession;
        /// <summary>
        /// Token and command are set only by CallTerminalCommand and CallTerminalCommandAsync, just
        /// before Call, so CallService reads the values of the current call.
        /// </summary>
        private string _token = null!;
        private string _command = null!;
        
        /// <summary>
        /// Taken from the DataContext at the start of each CallService; OnBefore writes the current
        /// PCC into it only once it has been set.
        /// </summary>
        protected GdsFunctionContext? _functionContext;
        /// <summary>
        /// Subclass hook that supplies the error text when the reply has no error messages and no
        /// known broken-connection or freeze phrase.
        /// </summary>
        protected abstract string OnGetErrorText(TerminalRsp response);

        protected CrypticFunctionBase(string functionName, GdsFunctionTypeEnum functionType, UapiSessionBase session, bool tryToRestoreBrokenAnswer = true, CrypticSessionBase? crypticSession = null)
            : base(functionName, functionType, session)
        {
            _tryToRestoreBrokenAnswer = tryToRestoreBrokenAnswer;
            _crypticSession = crypticSession;
        }
        
        protected override bool OnBefore()
        {
            // Without a token no request can be built, so TryCount is zeroed and false returned
            // without running the base check.
            if (string.IsNullOrWhiteSpace(_token))
            {
                _logger.Warning("OnBefore without _token");
                TryCount = 0;
                return false;
            }
            // Either session source is enough; the call stops only when both are missing.
            if (UapiSession.CrypticSession == null && _crypticSession == null)
            {
                _logger.Warning("OnBefore without UapiSession.CrypticSession");
                TryCount = 0;
                return false;
            }

            // UapiSession's cryptic session wins over the constructor one when both exist.
            if (_functionContext != null)
                _functionContext.CurrentPcc = UapiSession.CrypticSession?.CurrentPcc ?? _crypticSession?.CurrentPcc;

            return base.OnBefore();
        }
        protected override TerminalRsp CallService(DataContext context)
        {
            _functionContext = context.FunctionContext;
            
            // Only the last path segment of the literal, TerminalService, is appended to the
            // backend base URL.
            var service = new TerminalServiceBinding {Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/TerminalService".Split('/').Last()};

            var request = new TerminalReq();
            // PrepareRequest fills request fields from the session before the host token and
            // command are set.
            request.PrepareRequest(UapiSession);
            request.HostToken = new HostToken2 { Host = UapiSession.GdsCode, Value = _token };
            request.TerminalCommand = _command;
            
            // Because && binds before ||, the call counts as dirtying when BookChangedPart names a
            // specific part (neither Unknown nor All), or when the function type is Write or Book.
            bool isDirtying = BookChangedPart != GdsBookingPartEnum.Unknown && BookChangedPart != GdsBookingPartEnum.All || FunctionType == GdsFunctionTypeEnum.Write ||
                              FunctionType == GdsFunctionTypeEnum.Book;
            if (isDirtying)
                (_crypticSession ?? (_session as UapiSessionBase)?.CrypticSession)?.MarkDirty();

            var response = service.Service(UapiSession.SessionSoapClient, request, GetLogItem(context), null);
            // The history item keeps the raw lines and the rewritten ones (an empty array if the
            // rewrite yields null), and the response text is replaced in place so callers receive
            // the restored lines.
            if (_tryToRestoreBrokenAnswer && IsResponseBroken(response.TerminalCommandResponse?.Text))
            {
                var newArr = RestoreBrokenResponse(response.TerminalCommandResponse.Text);
                HistoryItemRestoredCrypticAnswer.Record(context, _session, _command, response.TerminalCommandResponse.Text, newArr ?? Array.Empty<string>());
                response.TerminalCommandResponse.Text = newArr;
            }

            return response;
        }  
        /// <summary>
        /// Same steps as CallService, awaiting the service with CancellationToken.None.
        /// </summary>
        protected override async Task<TerminalRsp> CallServiceAsync(DataContext context)
        {
            _functionContext = context.FunctionContext;
            
            var service = new TerminalServiceBinding {Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/TerminalService".Split('/').Last()};

            var request = new TerminalReq();
            request.PrepareRequest(UapiSession);
            request.HostToken = new HostToken2 { Host = UapiSession.GdsCode, Value = _token };
            request.TerminalCommand = _command;
            
            bool isDirtying = BookChangedPart != GdsBookingPartEnum.Unknown && BookChangedPart != GdsBookingPartEnum.All || FunctionType == GdsFunctionTypeEnum.Write ||
                              FunctionType == GdsFunctionTypeEnum.Book;
            if (isDirtying)
                (_crypticSession ?? (_session as UapiSessionBase)?.CrypticSession)?.MarkDirty();

            var response = await service.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context), null, CancellationToken.None).ConfigureAwait(false);
            if (_tryToRestoreBrokenAnswer && IsResponseBroken(response.TerminalCommandResponse?.Text))
            {
                var newArr = RestoreBrokenResponse(response.TerminalCommandResponse.Text);
                HistoryItemRestoredCrypticAnswer.Record(context, _session, _command, response.TerminalCommandResponse.Text, newArr ?? Array.Empty<string>());
                response.TerminalCommandResponse.Text = newArr;
            }

            return response;
        }

        /// <summary>
        /// Starts from the base decision, then returns no-repeat when the cryptic session is gone
        /// (UapiSession has none and the constructor session has no token) or when either session
        /// reports a timeout; otherwise the base result stands.
        /// </summary>
        protected override AnalyzeErrorResult OnTimeout(DataContext context, Exception ex)
        {
            var result = base.OnTimeout(context, ex);
            if (UapiSession.CrypticSession == null && _crypticSession?.Token == null)
                return AnalyzeErrorResult.NoRepeat("Cryptic session closed after timeout.", "OnTimeout");
            if ((UapiSession.CrypticSession?.IsTimedOut ?? false) || (_crypticSession?.IsTimedOut ?? false))
                return AnalyzeErrorResult.NoRepeat("Cryptic session timed out.", "OnTimeout");
            return result;
        }
        /// <summary>
        /// Same checks as OnTimeout with a different source label, plus a user-facing explanation
        /// for the timed-out case.
        /// </summary>
        protected override async Task<AnalyzeErrorResult> OnTimeoutAsync(DataContext context, Exception ex, CancellationToken ct)
        {
            var result = await base.OnTimeoutAsync(context, ex, ct).ConfigureAwait(false);
            if (UapiSession.CrypticSession == null && _crypticSession?.Token == null)
                return AnalyzeErrorResult.NoRepeat("Cryptic session closed after timeout.", "Timeout");
            if ((UapiSession.CrypticSession?.IsTimedOut ?? false) || (_crypticSession?.IsTimedOut ?? false))
                return AnalyzeErrorResult.NoRepeat("Cryptic session timed out.", "Timeout", "The cryptic session has not been used for some time and has timed out. The session cannot be used.");
            return result;
        }

        protected override string GetErrorText(DataContext context, TerminalRsp reply)
        {
            // Error-type messages are joined with CRLF and returned if non-blank; warnings and
            // information are only logged at debug level.
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length != 0)
            {
                var errorMessages = reply.ResponseMessage
                    .Where(rm => rm.Type == ResponseMessageType2.Error)
                    .ToArray();
                var error = string.Join("\r\n", errorMessages.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, error);
                var warningMessages = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warningMessages.Select(e => e.Value)));
                var infoMessages = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Information);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infoMessages.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(error))
                    return error;
            }

            // If any text line contains, ignoring case, a configured broken-connection or freeze
            // phrase, the whole screen joined by newlines becomes the error.
            var textBlockLines =  reply.TerminalCommandResponse?.Text  ?? Array.Empty<string>();
            if (textBlockLines.Length > 0 
                && textBlockLines.Any(l => TravelportSettings.BrokenConnectionBuiltInResponses.Any(e => l.Contains(e, StringComparison.OrdinalIgnoreCase)) 
                                           || TravelportSettings.FreezeGdsBuiltInResponsesStrings.Any(e => l.Contains(e, StringComparison.OrdinalIgnoreCase))))
            {
                return string.Join("\n", textBlockLines);
            }
            
            return OnGetErrorText(reply);
        }

        /// <summary>
        /// Returns the response text lines, or null when Call yields no response.
        /// </summary>
        protected string[]? CallTerminalCommand(DataContext context, string sessionToken, string terminalCommand)
        {
            _token = sessionToken;
            _command = terminalCommand;
            var response = Call(context);
            return response?.TerminalCommandResponse.Text;
        }

        protected async Task<string[]?> CallTerminalCommandAsync(DataContext context, string sessionToken, string terminalCommand, CancellationToken ct)
        {
            _token = sessionToken;
            _command = terminalCommand;
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            return response?.TerminalCommandResponse.Text;
        }
        
        
        public bool IsResponseBroken(string[]? lines)
        {
            // Null or empty input is never broken, and only Worldspan answers are tested.
            if (lines == null || lines.Length == 0)
                return false;

            if (_session.GDSType == GdsEnum.Worldspan)
            {
                // One condition suffices: a line starting with '%' or ' %', a line containing ' %
                // ', or more than 70% of lines containing '%'. Example: 8 of 10 lines with '%'
                // gives 0.8 > 0.7, so the answer is broken even without the other patterns.
                if (lines.Any(x => x.StartsWith('%')) 
                    || lines.Any(x => x.StartsWith(" %", StringComparison.Ordinal))
                    || lines.Any(x => x.Contains(" % ", StringComparison.Ordinal))
                    || ((double)lines.Count(x => x.Contains('%'))) / lines.Length > 0.7)
                    return true;
            }

            return false;
        }

        public string[]? RestoreBrokenResponse(string[]? lines)
        {
            if (lines == null || lines.Length == 0)
                return lines;

            if (UapiSession.GDSType == GdsEnum.Worldspan)
            {
                // combine holds the pending line; it is flushed to arr when a new piece starts or
                // an empty line arrives. Example: ["%ABC", "DEF % GHI", ""] holds "ABC", then adds
                // "ABCDEF" and holds "GHI", then the empty line adds "GHI", giving ["ABCDEF",
                // "GHI"].
                var arr = new List<string>();
                string? combine = null;
                foreach (var item in lines)
                {
                    // Empty lines flush the pending line and are themselves dropped.
                    if (string.IsNullOrEmpty(item))
                    {
                        if (combine != null)
                        {
                            arr.Add(combine);
                            combine = null;
                        }
                        continue;
                    }

                    // A leading marker starts a new pending line without the marker, after
                    // flushing the previous one; ' % ' is tested before ' %' so the longer prefix
                    // is the one stripped.
                    if (item[0] == '%')
                    {
                        if (combine != null)
                            arr.Add(combine);
                        combine = item[1..];
                        continue;
                    }
                    else if (item.StartsWith(" % "))
                    {
                        if (combine != null)
                            arr.Add(combine);
                        combine = item[3..];
                        continue;
                    }
                    else if (item.StartsWith(" %"))
                    {
                        if (combine != null)
                            arr.Add(combine);
                        combine = item[2..];
                        continue;
                    }
                    else
                    {
                        // A marker inside the line is tried as ' % ', then ' %', then bare '%'.
                        // The text before it completes the pending line and the text after becomes
                        // the new pending line. With no pending line, the part before the marker
                        // is not kept, and parts after the second are not used.
                        var args = Split(item, " % ");
                        if (item.IndexOf('%') >= 0 && args.Length == 1)
                        {
                            args = Split(item, " %");
                        }
                        if (item.IndexOf('%') >= 0 && args.Length == 1)
                        {
                            args = Split(item, "%");
                        }
                        if (args.Length > 1)
                        {
                            if (combine != null)
                            {
                                var left = combine + args[0];
                                arr.Add(left);
                            }
                            combine = args[1];
                        }
                        else
                        {
                            if (combine != null)
                            {
                                arr.Add(combine);
                            }
                            combine = item;
                        }
                    }
                }
                // The last pending line is split once more in the same marker order; if a marker
                // is found, its first two parts are added as separate lines.
                if (combine != null)
                {
                    var args = Split(combine, " % ");
                    if (combine.IndexOf('%') >= 0 && args.Length == 1)
                    {
                        args = Split(combine, " %");
                    }
                    if (combine.IndexOf('%') >= 0 && args.Length == 1)
                    {
                        args = Split(combine, "%");
                    }
                    if (args.Length > 1)
                    {
                        arr.Add(args[0]);
                        arr.Add(args[1]);
                    }
                    else
                        arr.Add(combine);
                }

                return arr.ToArray();
            }

            // Non-Worldspan answers come back unchanged.
            return lines;
        }

        /// <summary>
        /// Ordinal split that keeps empty parts and returns an empty array for null or empty input.
        /// Example: Split("A%%B", "%") gives ["A", "", "B"]. A value without the splitter gives a
        /// one-element array, which RestoreBrokenResponse uses to detect that no marker was found.
        /// </summary>
        public static string[] Split(string value, string splitter, StringSplitOptions options = StringSplitOptions.None)
        {
            if (string.IsNullOrEmpty(value))
                return Array.Empty<string>();
            var list = new List<string>();
            var n = 0;
            var i = value.IndexOf(splitter, n, StringComparison.Ordinal);
            while (i >= 0)
            {
                // n marks the start of the current part; each match ends a part and moves n past
                // the splitter, and the tail after the last match is always added.
                list.Add(value[n..i]);
                n = i + splitter.Length;
                i = value.IndexOf(splitter, n, StringComparison.Ordinal);
            }
            list.Add(value[n..]);
            return list.ToArray();
        }
    }
}
