/*
 * Switches a Galileo terminal session to another agency's PCC or back to the home PCC, then reads
 * the office city and name from the reply. The switch-on methods uppercase the target and build
 * "SEM/<pcc>/AG" into FunctionName. The switch-off methods build the same command from
 * UapiSession.IPCC. Before the call goes out, OnBefore copies the target into the function
 * context. Every reply goes through ProcessResponse, which fills CityCode and OfficeName. The
 * target lives in instance fields between setup and OnBefore, so each switch relies on state set
 * by the call that started it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands;
using webservices.travelport;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public partial class CrypticSwitchPccFunction : CrypticFunctionBase
    {
        private string _pcc;
        /// <summary>
        /// Holds the PCC the session is moving to, including the home PCC on switch-off, while _pcc
        /// is null then.
        /// </summary>
        private string _switchTo;

        public CrypticSwitchPccFunction(UapiSessionBase session, CrypticSessionBase crypticSession) : base("SEM", GdsFunctionTypeEnum.Delegate, session, false, crypticSession)
        {
        }

        protected override bool OnBefore()
        {
            if (_functionContext != null)
            {
                // Without a context the target is not recorded, but the base step still runs.
                _functionContext.SwitchingToPcc = _switchTo;
            }

            return base.OnBefore();
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            // A missing response or text yields no error, and so does any line starting with
            // "PROCEED" (case-sensitive). Otherwise every line, joined with CRLF, becomes the
            // error text.
            if (response?.TerminalCommandResponse?.Text != null && !response.TerminalCommandResponse.Text.Any(s => s.StartsWith("PROCEED", StringComparison.Ordinal)))
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            return null;
        }

        /// <summary>
        /// Built once per process and shared by all instances. The volatile field plus the second
        /// null check under the lock stop two threads from both building it.
        /// </summary>
        static volatile GdsSpecialCommandSymptom[] _specialCommandBuiltInResponses;
        private static readonly object InitLock = new object();

        protected override GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses
        {
            get
            {
                if (_specialCommandBuiltInResponses == null)
                {
                    lock (InitLock)
                    {
                        if (_specialCommandBuiltInResponses == null)

                            _specialCommandBuiltInResponses = new[]
                            {
                                new GdsSpecialCommandSymptom(new[] {"FINISH OR IGNORE - GALILEO"},
                                    (errorText, context, errorShortMessage, errorDescription) =>
                                        AnalyzeErrorResult.CallSpecialCommand(errorText,
                                            AnalyzeErrorResultEnum.RepeatOnce, LogLevelEnum.Change,
                                            new IgnoreCommand(), errorShortMessage, errorDescription))
                            };
                    }
                }

                return _specialCommandBuiltInResponses;
            }
        }

        public bool SwitchPcc(DataContext context, string sessionToken, string pcc)
        {
            // A null pcc throws here, before any command is built.
            _pcc = pcc.ToUpperInvariant();
            _switchTo = _pcc;

            PrepareSwitchOnCommand();

            string[] rsp = CallTerminalCommand(context, sessionToken, FunctionName);

            return ProcessResponse(rsp);
        }

        private void PrepareSwitchOnCommand()
        {
            FunctionName = "SEM/" + _pcc + "/AG"; // SEM/<PCC of target agency>/AG (switch on)
        }

        public bool SwitchOff(DataContext context, string sessionToken)
        {
            // Without a UAPI session there is no home PCC to return to, so nothing is sent.
            if (UapiSession == null)
                return false;


            _pcc = null;
            FunctionName = "SEM/" + UapiSession.IPCC + "/AG"; // SEM/<home PCC>/AG (switch off)
            _switchTo = UapiSession.IPCC;

            string[] rsp = CallTerminalCommand(context, sessionToken, FunctionName);

            return ProcessResponse(rsp);
        }

        public async Task<bool> SwitchPccAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
        {
            _pcc = pcc.ToUpperInvariant();
            _switchTo = _pcc;

            PrepareSwitchOnCommand();

            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return ProcessResponse(resp);
        }

        public async Task<bool> SwitchOffAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            if (UapiSession == null)
                return false;

            _pcc = null;
            FunctionName = "SEM/" + UapiSession.IPCC + "/AG"; // SEM/<home PCC>/AG (switch off)
            _switchTo = UapiSession.IPCC;

            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return ProcessResponse(resp);
        }

        private bool ProcessResponse(string[] lines)
        {
            if (lines == null)
                return false;

            // Only CityCode is reset. OfficeName keeps its value from an earlier call when no line
            // matches.
            CityCode = null;

            // hledam konkretni radek, ve kterem se vyskytuje popis PCC
            // vytahnu z nej mesto a jmeno kancelare
            foreach (string line in lines)
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;

                Match m = AnswerRegex().Match(line);
                // Only the first matching line counts. For example, "/123ABC-MY OFFICE PRG -
                // GALILEO" gives name "MY OFFICE" and city "PRG".
                if (m.Success)
                {
                    CityCode = m.Groups["city"].Value;
                    OfficeName = m.Groups["name"].Value.Trim();
                    break;

                }
            }

            // Any non-null reply counts as success, even when no line matched and CityCode stays
            // null.
            return true;
        }

        /// <summary>
        /// The 1000 ms timeout makes a runaway match throw RegexMatchTimeoutException instead of
        /// hanging.
        /// </summary>
        [GeneratedRegex(@"/\d+\w{3}-(?<name>[\w ]+) (?<city>[A-Z]{3}) - GALILEO", RegexOptions.None, 1000)]
        private static partial Regex AnswerRegex();

        public string CityCode { get; set; }

        public string OfficeName { get; set; }
    }
}
