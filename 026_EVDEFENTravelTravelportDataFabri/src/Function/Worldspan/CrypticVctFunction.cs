/*
 * Runs the Worldspan "VCT" entry, optionally limited to chosen segments, and maps the reply to
 * success, failure or unknown using configured fail and ok markers. OnGetErrorText lets any reply
 * with a known marker through, so that VctAsync can judge it. A reply with neither marker goes
 * back as error text for the base handling.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using TerminalRsp = webservices.travelport.TerminalRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticVctFunction : CrypticFunctionBase
{
    public CrypticVctFunction(UapiSessionBase session) : base(
        functionName: "VCT", functionType: GdsFunctionTypeEnum.ReadPnr, session: session, tryToRestoreBrokenAnswer: true) { }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text == null)
            return null;
        if (((string[])response.TerminalCommandResponse.Text).Any(
                s => WorldspanSettings.WorldspanResponsesVctFail.Any(r => s.IndexOf(r, StringComparison.Ordinal) >= 0) ||
                     WorldspanSettings.WorldspanResponsesVctOk.Any(r => s.IndexOf(r, StringComparison.Ordinal) >= 0)))
            return null; //Не делаем разбор здесь
        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }


    public async Task<(bool? OK, string FullResponse)> VctAsync(DataContext context, string sessionToken, GdsFlightSegment[] segments, CancellationToken ct)
    {
        var sb = new StringBuilder("VCT");
        // With zero or one segment, plain "VCT" is sent. With more, segment numbers are ordered by
        // UTC departure and written after "*": ranges as "from-to" and single numbers alone,
        // joined by "/". Groups 1-3 and 5 give "VCT*1-3/5".
        if (segments?.Length > 1)
        {
            sb.Append('*');
            int[] segmentNumbers = segments.OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context)).Select(x => x.SegmentNumber).ToArray();
            bool first = true;
            var groups = GroupedIndexes.Group(segmentNumbers);
            foreach (var g in groups)
            {
                if (!first)
                    sb.Append('/');
                else
                    first = false;
                if (g.IsRange)
                    sb.AppendFormat("{0}-{1}", g.FromIndex, g.ToIndex);
                else
                    sb.Append(g.FromIndex);
            }
        }

        FunctionName = sb.ToString();
        string[] resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

        if (resp == null)
            return (OK: false, FullResponse: "No response from Worldspan.");

        // The last reply line is left out of the returned text. Fail markers are checked first and
        // without regard to case, so they win over ok markers, which need an exact-case match.
        // With neither marker, OK is null.
        var fullText = String.Join("\r\n", resp.SkipLast(1));
        if (resp.Any(s => WorldspanSettings.WorldspanResponsesVctFail.Any(r => s.Contains(r, StringComparison.OrdinalIgnoreCase))))
        {
            return (OK: false, FullResponse: fullText);
        }

        return resp.Any(s => WorldspanSettings.WorldspanResponsesVctOk.Any(r => s.IndexOf(r, StringComparison.Ordinal) >= 0))
            ? (OK: true, FullResponse: fullText)
            : (OK: null, FullResponse: fullText);
    }
}
