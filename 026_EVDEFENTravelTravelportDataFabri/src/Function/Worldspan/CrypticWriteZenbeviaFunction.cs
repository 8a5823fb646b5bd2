/*
 * Sends "3ZENBEVIA" followed by the carrier and the text, and returns true when the base call
 * yields lines. Unlike the sibling functions, OnGetErrorText reports a reply with no text as the
 * error "No response".
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using TerminalRsp = webservices.travelport.TerminalRsp;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

/// <summary>
/// Writes an ZENBEVIA message for a carrier.
/// </summary>
public class CrypticWriteZenbeviaFunction : CrypticFunctionBase
{
    public CrypticWriteZenbeviaFunction(UapiSessionBase session) : base(
        functionName: "3ZENBEVIA", functionType: GdsFunctionTypeEnum.WriteInvisibleSegment, session: session, tryToRestoreBrokenAnswer: true) { }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        // A null or empty reply counts as an error here, while the other functions treat missing
        // text as no error.
        if (response?.TerminalCommandResponse?.Text == null ||
            response.TerminalCommandResponse?.Text.Length == 0)
            return "No response";
        if (response.TerminalCommandResponse.Text[0].IndexOf("/NOT ENT/", StringComparison.Ordinal) >= 0)
            return string.Join(Environment.NewLine, response.TerminalCommandResponse.Text);
        // Only the first line is checked: a /NOT ENT/ marker means failure, and an echo starting
        // with "3ZENBEVIA " means success.
        if (response.TerminalCommandResponse.Text[0].StartsWith("3ZENBEVIA ", StringComparison.Ordinal))
            return null;
        // A first line that has neither the marker nor the echo is also returned as error text.
        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }

    public bool WriteZenbevia(DataContext context, string sessionToken, string text, string carrier)
    {
        // Carrier and text are joined with single spaces and neither is checked, so carrier "XX"
        // and text "ABC" give "3ZENBEVIA XX ABC".
        FunctionName = "3ZENBEVIA " + carrier + " " + text;
        var resp = CallTerminalCommand(context, sessionToken, FunctionName);
        return resp != null;
    }

    public async Task<bool> WriteZenbeviaAsync(DataContext context, string sessionToken, string text, string carrier, CancellationToken ct)
    {
        FunctionName = "3ZENBEVIA " + carrier + " " + text;
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return resp != null;
    }
}
