/*
 * Reads the session's printer state by sending the command given at construction (HMLD) and
 * turning the line after the column header into a GalileoPrintersStatus. GetStatus and
 * GetStatusAsync both pass the reply lines to ParseResponse, which finds the header and hands the
 * next line to GetPrintersStatus. OnGetErrorText treats a reply containing that same header as
 * valid.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CrypticGetPrintersStateFunction : CrypticFunctionBase
{
    /// <summary>
    /// Column header that marks a valid reply; the data row is expected on the line directly after
    /// it.
    /// </summary>
    private const string AnswerHeader = "CRT      TKT DEV  ST FM / ITN DEV  ST FM /";

    public CrypticGetPrintersStateFunction(UapiSessionBase session) : base("HMLD", GdsFunctionTypeEnum.Other, session)
    {
    }

    /// <summary>
    /// A reply containing the header gives null error text; other text is joined by CRLF, and no
    /// text gives 'Unrecognized response'.
    /// </summary>
    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text?.Length > 0)
        {
            if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf(AnswerHeader, StringComparison.Ordinal) >= 0)) return null;
            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }

        return "Unrecognized response";
    }

    public class GalileoPrintersStatus
    {
        /// <summary>
        /// Active CRT
        /// </summary>
        public string Crt { get; set; }

        /// <summary>
        /// Active TKT
        /// </summary>
        public string Tkt { get; set; }

        /// <summary>
        /// Active TKT Statys
        /// </summary>
        public string TktStatus { get; set; }

        /// <summary>
        /// Active ITN
        /// </summary>
        public string Itn { get; set; }

        /// <summary>
        /// Active ITN Status
        /// </summary>
        public string ItnStatus { get; set; }

        public string Line { get; set; }

        /// <summary>
        /// 0 USGCSHD71 PRT T R    0 USCLIQB72 PRT * R /
        /// </summary>
        public static GalileoPrintersStatus GetPrintersStatus(string line)
        {
            // Captures the CRT, then the ticket device with its status and form, then the
            // itinerary device with its status and form, skipping one word before each device and
            // one after it. The sample above yields Crt 0, Tkt USGCSHD71, TktStatus T, Itn
            // USCLIQB72 and ItnStatus *.
            var match =
                Regex.Match(line, @"(?<crt>\w+)\s+(?<tkt>\w+)\s+\w+\s+(?<tkts>\S)\s+(?<tktfm>\w)\s+\w+\s+(?<itn>\w+)\s+\w+\s+(?<itns>\S)\s+(?<itnfm>\w)");

            if (!match.Success) return null;
            return new GalileoPrintersStatus()
            {
                Line = line, Crt = match.Groups["crt"].Value, Tkt = match.Groups["tkt"].Value,
                TktStatus = match.Groups["tkts"].Value, Itn = match.Groups["itn"].Value,
                ItnStatus = match.Groups["itns"].Value
            };
        }
    }

    /// <summary>
    /// Only the first header occurrence counts. Null comes back for empty input, a missing header,
    /// a header on the last line, or a following line the regex rejects.
    /// </summary>
    private GalileoPrintersStatus ParseResponse(string[] resp)
    {
        if (resp == null || resp.Length == 0) return null;
        for (var i = 0; i < resp.Length; i++)
        {
            if (resp[i].IndexOf(AnswerHeader, StringComparison.Ordinal) < 0) continue;
            if (resp.Length <= i + 1) return null;
            return GalileoPrintersStatus.GetPrintersStatus(resp[i + 1]);
        }

        return null;
    }

    public GalileoPrintersStatus GetStatus(BrivoLio.DataContext context, string sessionToken)
    {
        var resp = CallTerminalCommand(context, sessionToken, FunctionName);
        return ParseResponse(resp);
    }

    public async Task<GalileoPrintersStatus> GetStatusAsync(BrivoLio.DataContext context, string sessionToken, CancellationToken ct)
    {
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return ParseResponse(resp);
    }
}
