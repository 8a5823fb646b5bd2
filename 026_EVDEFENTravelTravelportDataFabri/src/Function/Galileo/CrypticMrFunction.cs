/*
 * Collects a Galileo terminal reply that arrives in several pages by sending "MR" until a page no
 * longer ends with the ")><" line, joining the pages into one array with those marker lines
 * removed. A sync and an async variant share the same paging loop but differ in when they start
 * it. Other cryptic functions create an instance on the same session and pass it the first page
 * they got back. The error hook accepts every reply, so each "MR" page is kept as it comes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticMrFunction : CrypticFunctionBase
    {
        public CrypticMrFunction(GalileoSession session) : base("MR", GdsFunctionTypeEnum.Issue, session, true)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            return null;
        }

        /// <summary>
        /// Starts from a copy of the first page and drops a trailing ")&gt;&lt;" line. It then
        /// sends "MR" at least once, even when the first page carried no such marker. Each marked
        /// page is appended without its marker and the loop goes on; the first unmarked page is
        /// appended whole and ends it.
        /// </summary>
        public string[] LoadFullAnswer(string[] resp, DataContext context, string sessionToken)
        {
            var result = new System.Collections.Generic.List<string>(resp);
            if (result.Count > 0 && result.Last().Equals(")><", StringComparison.Ordinal)) result.RemoveAt(result.Count - 1);
            while (true)
            {
                var mrResp = CallTerminalCommand(context, sessionToken, "MR");
                // An empty or null page ends paging early, and the lines gathered so far are
                // returned.
                if (mrResp == null || mrResp.Length == 0) return result.ToArray();
                if (mrResp.Last().Equals(")><", StringComparison.Ordinal))
                {
                    result.AddRange(mrResp.Take(mrResp.Length - 1));
                }
                else
                {
                    result.AddRange(mrResp);
                    break;
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// A null first page counts as empty. Paging starts only when there are at least two lines
        /// and the last is ")&gt;&lt;", so a one-line reply is returned as it is. Cancellation
        /// stops the loop between pages and then throws through ThrowIfCancellationRequested, so
        /// partial results are not returned once cancellation has been requested.
        /// </summary>
        public async Task<string[]> LoadFullAnswerAsync(string[] resp, DataContext context, string sessionToken, CancellationToken ct)
        {
            var lines = new System.Collections.Generic.List<string>(resp ?? Array.Empty<string>());
            if (lines.Count > 1 && lines.Last().Equals(")><", StringComparison.Ordinal))
            {
                lines.RemoveAt(lines.Count - 1);
                do
                {
                    var respMr = await CallTerminalCommandAsync(context, sessionToken, "MR", ct).ConfigureAwait(false);
                    if (respMr == null || respMr.Length == 0) return lines.ToArray();
                    if (respMr.Last().Equals(")><", StringComparison.Ordinal))
                    {
                        lines.AddRange(respMr.Take(respMr.Length - 1));
                    }
                    else
                    {
                        lines.AddRange(respMr);
                        break;
                    }
                } while (!ct.IsCancellationRequested);
            }

            ct.ThrowIfCancellationRequested();
            return lines.ToArray();
        }
    }
}
