/*
 * Finds the PCC the terminal is currently active in. It sends the command held in FunctionName and
 * scans the reply for an 'A ACTIVE' entry. The blocking and asynchronous methods both use
 * ParseLines. OnGetErrorText never reports an error, so a reply with no match simply yields null.
 */
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticWhereAmIFunction : CrypticFunctionBase
    {
        public CrypticWhereAmIFunction(UapiSessionBase session, ApolloCrypticSession apolloCrypticSession = null)
            : base("OP/W*", GdsFunctionTypeEnum.DataRetrieval, session, true, apolloCrypticSession)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            return null;
        }

        public string WhereAmI(DataContext context, string sessionToken)
        {
            var resp = CallTerminalCommand(context, sessionToken, FunctionName);
            return ParseLines(resp);
        }

        public async Task<string> WhereAmIAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return ParseLines(resp);
        }

        private static readonly object _regexLock = new object();
        /// <summary>
        /// Shared by all instances and built once under the lock; volatile makes the unlocked first
        /// read see a fully assigned Regex.
        /// </summary>
        private static volatile Regex _pattern;
        private Regex Pattern
        {
            get
            {
                if (_pattern != null) return _pattern;
                lock (_regexLock)
                {
                    if (_pattern != null) return _pattern;
                    // Two layouts are accepted, '/AB1 A ACTIVE' and ' AB1/XX YY A ACTIVE', each
                    // with a PCC of three or four word characters.
                    _pattern = new Regex(@"/(?<pcc>\w{3,4}) +A ACTIVE| (?<pcc>\w{3,4})/\w+ +\w+ +A ACTIVE", RegexOptions.Compiled);
                }

                return _pattern;
            }
        }

        private string ParseLines(string[] lines)
        {
            if (lines != null && lines.Length > 0)
            {
                // The first matching line wins; later lines are not examined.
                foreach (var line in lines)
                {
                    var match = Pattern.Match(line);
                    if (match.Success)
                        return match.Groups["pcc"].Value;
                }
            }

            return null;
        }
    }
}
