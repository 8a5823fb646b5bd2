/*
 * Sends a cryptic "TQT/T<n>" command through an Amadeus session and turns the reply text into a
 * record holding the stored ticket's number, its creation command line, its creation date and its
 * passenger entries. ReadTstCreationCommandAsync stores the number in a field and then calls the
 * base class's CallAsync. That call runs CallServiceAsync, which reads the field to build the
 * command, while GetErrorText decides whether the reply text counts as an error. ParseAnswer is
 * static and scans the reply lines in stages, so the field must be set before each call.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public partial class Command_CrypticTqtFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// Set by ReadTstCreationCommandAsync and read by CallServiceAsync when it builds the
        /// command text.
        /// </summary>
        private string _tstNumber;

        public Command_CrypticTqtFunction(AmadeusSession session) : base(nameof(Command_CrypticTqtFunction), GdsFunctionTypeEnum.READ, session) { }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // For tstNumber "3" the command becomes "TQT/T3", and the same string is sent as the
            // request's text.
            FunctionName = "TQT/T" + _tstNumber;

            var rq = new Command_Cryptic
            {
                messageAction = new Command_CrypticMessageAction
                {
                    messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails
                    {
                        messageFunction = "F"
                    }
                },
                longTextString = new Command_CrypticLongTextString
                {
                    textStringDetails = FunctionName
                }
            };
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var binding = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };
            ASession.PrepareHeaders(context, out var sessionH, out var transaction, out var security);



            return binding.Command_CrypticAsync(ASession.SessionSoapClient, rq, sessionH, transaction, security, GetLogItem(context));
        }
        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            var answer = reply?.longTextString?.textStringDetails;
            if (answer == null)
                return "unknown error";

            // A reply that contains a /$TST or /$T header is a normal listing, so null means no
            // error; any other text is returned as the error message.
            if (answer.IndexOf("/$TST", StringComparison.OrdinalIgnoreCase) >= 0 || answer.IndexOf("/$T", StringComparison.OrdinalIgnoreCase) >= 0)
                return null;

            return answer;
        }

        public async Task<ParseResult> ReadTstCreationCommandAsync(DataContext context, string tstNumber, CancellationToken ct)
        {
            _tstNumber = tstNumber;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return ParseAnswer(answer?.longTextString.textStringDetails);
        }

        public static ParseResult ParseAnswer(string text)
        {
            if (String.IsNullOrWhiteSpace(text)) return null;
            var lines = text.Split('\n');
            string tattoo = string.Empty;
            string command = null;
            DateTime? creationDate = null;
            List<string> paxes = [];
            // Stage counter: 0 looks for the /$TST header, 1 looks for the first line starting
            // with F, and 2 collects indented lines until the first unindented one, after which
            // stage 3 ignores the rest.
            int waitingFor = 0;
            foreach (var line in lines)
            {
                switch (waitingFor)
                {
                    case 0: //first wainting for /$TST
                        if (!line.StartsWith("/$TST", StringComparison.Ordinal)) continue;
                        waitingFor++;
                        var match = TstCreationDateRegex().Match(line);
                        if (match.Success)
                        {
                            // If the helper returns MinValue the value is dropped, so creationDate
                            // stays null.
                            var dd = AmadeusDateHelper.GetDateTime(match.Groups["date"].Value);
                            if (dd != DateTime.MinValue)
                            {
                                creationDate = dd;
                            }
                        }
                        match = TstNumberRegex().Match(line);
                        // Parsing through int drops leading zeros, so "/$TST05 " yields the tattoo
                        // "5".
                        if (match.Success && int.TryParse(match.Groups["number"].Value, out var number))
                        {
                            tattoo = number.ToString();
                        }
                        break;
                    case 1: //then the line starting with F
                        if (!line.StartsWith('F')) continue;
                        waitingFor++;
                        command = line.Trim();
                        break;
                    case 2: //answer from /MDnn
                        if (!line.StartsWith("  "))
                            waitingFor++;
                        else
                        {
                            // Splits on runs of three spaces and trims each part, so "
                            // 1.SMITH/JOHN   2.DOE/JANE" gives two entries.
                            paxes.AddRange(line.Split("   ",StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
                        }
                        break;
                }

            }
            // Without a number or a command the reply is unparseable and null is returned, while a
            // missing date or an empty passenger list still gives a result.
            if (String.IsNullOrEmpty(tattoo) || command == null)
                return null;
            return new ParseResult(tattoo, command, creationDate, paxes.ToArray());
        }

        /// <summary>
        /// Matches a slash, two digits and an English month abbreviation followed by a space, as in
        /// "/12MAR ".
        /// </summary>
        [GeneratedRegex("/(?<date>\\d\\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) ")]
        private static partial Regex TstCreationDateRegex();
        /// <summary>
        /// Captures the digits that come right after "/$TST" and before a space.
        /// </summary>
        [GeneratedRegex("/\\$TST(?<number>\\d+) ")]
        private static partial Regex TstNumberRegex();

        public record ParseResult(string Tattoo, string CreationCommand, DateTime? CreationDate, string[] Paxes);
    }
}
