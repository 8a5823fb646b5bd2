/*
 * Looks up a car rental company by sending the cryptic DNC command for its code and parsing the
 * reply text into a CarCompanyInfo. ReadInfoAsync stores the command in FunctionName, which
 * CallServiceAsync sends as the request text and GetErrorText searches for in the reply. ParseInfo
 * splits the reply into lines and uses the first line the regex matches whose code equals the
 * requested one, reading name, country and access type from it.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public partial class Command_CrypticGetCarCompanyInfo : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// The function name given here is replaced by ReadInfoAsync before each call, since
        /// FunctionName carries the command.
        /// </summary>
        public Command_CrypticGetCarCompanyInfo(AmadeusSession session)
            : base("Command_Cryptic_DNC", GdsFunctionTypeEnum.None, session, GdsBookingPartEnum.None)
        { }

        /// <summary>
        /// A reply is good when it contains "/$" followed by the sent command, ignoring case; for
        /// "DNCZE" it looks for "/$DNCZE". Text without it is returned as the error, and a missing
        /// reply or missing text gives "unknown error".
        /// </summary>
        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            if (reply?.longTextString?.textStringDetails != null)
            {
                if (reply.longTextString.textStringDetails.IndexOf("/$" + FunctionName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return null;
                }
                else
                    return reply.longTextString.textStringDetails;
            }
            return "unknown error";
        }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // The request text is FunctionName, so ReadInfoAsync must set it before CallAsync.
            var req = new Command_Cryptic()
            {
                messageAction = new Command_CrypticMessageAction() { messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails() { messageFunction = "F" } },
                longTextString = new Command_CrypticLongTextString() { textStringDetails = FunctionName }
            };

            if (ASession == null)
                throw new System.ApplicationException("_session is not AmadeusSession");

            AmadeusWebServicesBinding soap = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            Session session;
            TransactionFlowLink transactionFlowLink;
            AMA_SecurityHostedUser securityHostedUser;
            ASession.PrepareHeaders(context, out session, out transactionFlowLink, out securityHostedUser);
            return soap.Command_CrypticAsync(ASession.SessionSoapClient, req, session, transactionFlowLink, securityHostedUser, GetLogItem(context), null);
        }

        /// <summary>
        /// companyCode is appended as is, and ParseInfo compares it exactly with the regex code
        /// group, so a lower-case code finds no line.
        /// </summary>
        public async Task<CarCompanyInfo> ReadInfoAsync(DataContext context, string companyCode, CancellationToken ct)
        {
            FunctionName = "DNC" + companyCode;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // A null reply passes null text to ParseInfo, which returns null.
            return ParseInfo(companyCode, answer?.longTextString.textStringDetails);
        }

        /// <summary>
        /// Matches a code of two or more capitals, then spaces, a name up to the first hyphen, "-
        /// ", a country of two or more capitals, and text in parentheses taken as the access type.
        /// 10000 is the match timeout in milliseconds.
        /// </summary>
        [GeneratedRegex("(?<code>[A-Z]{2,}) +(?<name>[^-]+)- (?<country>[A-Z]{2,}).+\\((?<access>[^\\)]+)\\)", RegexOptions.Compiled, 10000)]
        private static partial Regex MainLineRegex();

        private CarCompanyInfo ParseInfo(string companyCode, string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;

            // Splits on line feed, char 10; any carriage returns stay at the ends of the lines.
            var rows = text.Split(Convert.ToChar(10));
            foreach (var row in rows)
            {
                var match = MainLineRegex().Match(row);
                if (match.Success)
                {
                    // Matching lines with a different code are skipped, so the first line whose
                    // code equals companyCode wins.
                    if (companyCode == match.Groups["code"].Value)
                    {
                        var country = match.Groups["country"].Value;
                        // Two-letter countries are kept. A longer value becomes "**" when it is
                        // VARIOUS and null otherwise, so "US" stays "US" and "VARIOUS" becomes
                        // "**".
                        if (country.Length > 2)
                        {
                            country = country == "VARIOUS" ? "**" : null;
                        }

                        // The name is not trimmed and keeps the space before the hyphen, so "ZE
                        // SAMPLE CARS - US" gives the name "SAMPLE CARS ".
                        return new CarCompanyInfo(companyCode, match.Groups["name"].Value)
                        {
                            CountryCode = country,
                            AmadeusAccessType = match.Groups["access"].Value,
                        };
                    }
                }
            }
            // No line with a matching code gives null, the same result as empty text.
            return null;
        }
    }
}
