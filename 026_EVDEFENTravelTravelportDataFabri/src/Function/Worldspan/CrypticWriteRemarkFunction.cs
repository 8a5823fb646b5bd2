/*
 * Writes a PNR remark on Worldspan by turning it into a "5" entry based on its type and category.
 * The entry goes through the base terminal call and is accepted when a reply line ends with " *".
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using TerminalRsp = webservices.travelport.TerminalRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticWriteRemarkFunction : CrypticFunctionBase
{
    public CrypticWriteRemarkFunction(UapiSessionBase session) : base(
        functionName: "5", functionType: GdsFunctionTypeEnum.WriteInvisibleSegment, session: session, tryToRestoreBrokenAnswer: true) { }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text == null)
            return null;
        // Trailing whitespace is trimmed before the check and null lines are skipped; a reply with
        // no text is not an error.
        if (response.TerminalCommandResponse.Text.Any(s => s?.TrimEnd().EndsWith(" *") ?? false))
            return null;
        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }

    public bool WriteRemark(DataContext context, string sessionToken, GdsRemark remark)
    {
        string cmd = PrepareCommand(remark);
        string[] resp = CallTerminalCommand(context, sessionToken, cmd);
        return resp != null;
    }

    public async Task<bool> WriteRemarkAsync(DataContext context, string sessionToken, GdsRemark remark, CancellationToken ct)
    {
        string cmd = PrepareCommand(remark);
        string[] resp = await CallTerminalCommandAsync(context, sessionToken, cmd, ct).ConfigureAwait(false);
        return resp != null;
    }

    private string PrepareCommand(GdsRemark remark)
    {
        // The text is upper-cased and cut to 69 characters before the prefix is added, so the
        // whole command can be longer. Gds remarks get "5.Z". A CommonRemark with a category gets
        // "5." plus the first character of the trimmed category, so category "A" and text "seat"
        // give "5.ASEAT". The other listed types get "5", and any other type throws.
        string text = remark.Text.ToUpperInvariant();
        if (text.Length > 69)
            text = text.Substring(0, 69);

        return remark.RemarkType switch
        {
            GdsRemarkTypeEnum.Gds => "5.Z" + text,
            GdsRemarkTypeEnum.CommonRemark => string.IsNullOrWhiteSpace(remark.Category) ? "5" + text : $"5.{remark.Category.Trim()[0]}{text}",
            GdsRemarkTypeEnum.Common or GdsRemarkTypeEnum.PNRSegment or GdsRemarkTypeEnum.Unknown => "5" + text,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}
