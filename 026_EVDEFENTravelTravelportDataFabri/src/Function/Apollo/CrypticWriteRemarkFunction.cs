/*
 * Sends an Apollo remark entry built by ApolloCommandBuilder.WriteRemark over the terminal channel
 * and reports whether a response came back.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticWriteRemarkFunction : CrypticFunctionBase
{
    public CrypticWriteRemarkFunction(UapiSessionBase session)
        : base("@:5", GdsFunctionTypeEnum.Append, session, true)
    {
    }


    /// <summary>
    /// Returns null, meaning no error, when there is no response text or when any line ends with "
    /// *" after trailing spaces are trimmed. Otherwise all lines joined with CRLF become the error
    /// text.
    /// </summary>
    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text == null)
        {
            return null;
        }

        if (response.TerminalCommandResponse.Text.Any(s => s?.TrimEnd().EndsWith(" *") == true))
        {
            return null;
        }

        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }


    public bool WriteRemark(DataContext context, string sessionToken, string text, GdsRemarkTypeEnum type)
    {
        var responseBlocks = CallTerminalCommand(context, sessionToken, ApolloCommandBuilder.WriteRemark(text, type));
        // Success means only that CallTerminalCommand returned blocks. Their content is not
        // inspected here.
        return responseBlocks != null;
    }

    public async Task<bool> WriteRemarkAsync(DataContext context, string sessionToken, string text, GdsRemarkTypeEnum type, CancellationToken ct)
    {
        var responseBlocks = await CallTerminalCommandAsync(context, sessionToken, ApolloCommandBuilder.WriteRemark(text, type), ct).ConfigureAwait(false);
        return responseBlocks != null;
    }
}
