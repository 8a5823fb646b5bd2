/*
 * Follows a Worldspan terminal reply that runs over several screens by sending "MD" commands and
 * merging each new screen into the lines already read. A screen whose last line ends with ")" is
 * taken as having more. LoadFullAnswer and its async twin repeat MdLoad until it reports nothing
 * more, while MdAsync sends a single "MD" with a numeric suffix. AppendResult does the merge and
 * keeps state across calls in _lastRespMd and _mdComplete. Nothing in the class resets that state,
 * so an instance follows one reply.
 */
using System;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    public class CrypticMdFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Once true, MdLoad, MdLoadAsync and MdAsync send nothing more. It is set when a screen
        /// repeats or when a new screen's last line lacks ")".
        /// </summary>
        private bool _mdComplete;
        /// <summary>
        /// The previous screen joined with CRLF; a new screen equal to it means the host is showing
        /// the same page again.
        /// </summary>
        private string _lastRespMd;

        public CrypticMdFunction(TravelportSession session)
            : base("MD", GdsFunctionTypeEnum.Worldspan, session)
        {

        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            return null;
        }

        /// <summary>
        /// Stops the first time MdLoad reports Result false and returns the last merged lines; the
        /// input comes back unchanged when no paging is needed.
        /// </summary>
        public string[] LoadFullAnswer(string[] resp, DataContext context, string sessionToken)
        {
            MdLoadResult rst;
            do
            {
                rst = MdLoad(resp, context, sessionToken);
                if (rst.Result)
                    resp = rst.Response;
            }
            while (rst.Result);
            return resp;
        }

        public async Task<string[]> LoadFullAnswerAsync(string[] resp, DataContext context, string sessionToken, CancellationToken ct)
        {
            MdLoadResult rst;
            do
            {
                rst = await MdLoadAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
                if (rst.Result)
                    resp = rst.Response;
            }
            while (rst.Result);
            return resp;
        }

        private MdLoadResult MdLoad(string[] resp, DataContext context, string sessionToken)
        {
            // A closing ")" on the last line marks a reply that continues.
            if (!_mdComplete && resp != null && resp.Length != 0
                && resp[resp.Length - 1].EndsWith(")", StringComparison.Ordinal))
            {
                var respMd = CallTerminalCommand(context, sessionToken, "MD");

                var lines = AppendResult(resp, respMd);
                // Null from AppendResult, meaning an empty or repeated screen, ends the loop while
                // keeping the lines merged so far.
                if (lines == null)
                    return new MdLoadResult();

                return new MdLoadResult(lines);
            }
            return new MdLoadResult();
        }

        private async Task<MdLoadResult> MdLoadAsync(string[] resp, DataContext context, string sessionToken, CancellationToken ct)
        {
            if (!_mdComplete && resp != null && resp.Length != 0
                && resp[resp.Length - 1].EndsWith(")"))
            {
                var respMd = await CallTerminalCommandAsync(context, sessionToken, "MD", ct).ConfigureAwait(false);

                var lines = AppendResult(resp, respMd);
                if (lines == null)
                    return new MdLoadResult();

                return new MdLoadResult(lines);
            }
            return new MdLoadResult();
        }

        /// <summary>
        /// A single step with no loop. For example, skip 2 sends "MD2". It returns resp unchanged
        /// when there is no continuation, but passes AppendResult's null straight through when the
        /// screen is empty or repeated.
        /// </summary>
        public async Task<string[]> MdAsync(string[] resp, int skip, DataContext context, string sessionToken, CancellationToken ct)
        {
            if (!_mdComplete && resp != null && resp.Length != 0
                && resp[resp.Length - 1].EndsWith(")"))
            {
                var respMd = await CallTerminalCommandAsync(context, sessionToken, "MD" + skip, ct).ConfigureAwait(false);

                var lines = AppendResult(resp, respMd);
                return lines;
            }
            return resp;
        }

        /// <summary>
        /// Returns null, and sets _mdComplete, when the new screen equals the previous one. It also
        /// returns null when newLines is null or empty; that case leaves _mdComplete unchanged.
        /// </summary>
        public string[] AppendResult(string[] existLines, string[] newLines)
        {
            if (existLines == null)
                existLines = Array.Empty<string>();

            if (newLines != null && newLines.Length != 0)
            {
                var strNewLines = string.Join("\r\n", newLines);

                if (_lastRespMd == strNewLines)
                {
                    _mdComplete = true;
                    return null;
                }
                else
                {
                    _lastRespMd = strNewLines;

                    // The continuation line ending in ")" is taken off the existing lines and kept
                    // in lastLine, so it can be joined to the new text below.
                    string lastLine = existLines.LastOrDefault() ?? "";
                    if (lastLine.EndsWith(")"))
                        existLines = existLines.Take(existLines.Length - 1).ToArray();
                    else
                        lastLine = "";

                    // replacePos stays at existLines.Length unless the new screen overlaps the
                    // tail of the existing lines.
                    var replacePos = existLines.Length;

                    // Finds the first i where existLines from i onward equal the head of newLines
                    // until either array runs out. Example: existing [A,B,C] and new [B,C,D]; i=0
                    // fails, i=1 matches B and C and reaches the end, so replacePos=1 and the
                    // result is [A,B,C,D].
                    for (var i = 0; i < (existLines.Length - 1); i++)
                    {
                        var j = 0;

                        while (existLines[i + j] == newLines[j])
                        {
                            j++;
                            if (((i + j) >= existLines.Length) || (j >= newLines.Length))
                            {
                                replacePos = i;
                                break;
                            }
                        }

                        if (replacePos != existLines.Length)
                        {
                            break;
                        }
                    }

                    // A new screen whose last line lacks ")" is the final one.
                    _mdComplete |= !newLines[newLines.Length - 1].EndsWith(")", StringComparison.Ordinal);

                    // With no overlap, a continuation line shorter than 59 characters is treated
                    // as wrapped: it is joined, minus its ")", with the first new line. For
                    // example, "ABC)" followed by "DEF" becomes "ABCDEF".
                    if (lastLine.Length > 1 && lastLine.Length < 59 && (replacePos == existLines.Length))
                    {
                        var x = existLines.Concat(new[] { lastLine.Substring(0, lastLine.Length - 1) + newLines[0] }).Concat(newLines.Skip(1));
                        return x.ToArray();
                    }
                    else if (lastLine.Length > 1 && (replacePos == existLines.Length))
                    {
                        // A longer continuation line is kept as its own line, minus ")", ahead of
                        // the new screen.
                        var x = existLines.Concat(new[] { lastLine.Substring(0, lastLine.Length - 1) }).Concat(newLines);
                        return x.ToArray();
                    }
                    else
                    {
                        // When an overlap is found, or there was no continuation line, only the
                        // lines before the overlap are kept and the whole new screen is appended.
                        var x = existLines.Take(replacePos).Concat(newLines);
                        return x.ToArray();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Result true carries the merged lines; the parameterless form signals stop and leaves
        /// Response null.
        /// </summary>
        class MdLoadResult
        {
            public bool Result;
            public string[] Response;

            public MdLoadResult(string[] resp)
            {
                this.Result = true;
                this.Response = resp;
            }

            public MdLoadResult()
            {
                this.Result = false;
            }
        }
    }
}
