/*
 * Sends an Apollo terminal entry that adds an SSR DOCS item with a passenger's birth date, gender
 * and name, and reports whether the reply was accepted. AddDobInfo builds the entry into
 * FunctionName, sends it, then returns the _ok flag, which only OnGetErrorText sets when a reply
 * line begins with " *".
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

public class CrypticAddDocsSsrFunction : CrypticFunctionBase
{
    /// <summary>
    /// Set to true only by OnGetErrorText; nothing here sets it back to false.
    /// </summary>
    private bool _ok = false;
    public CrypticAddDocsSsrFunction(UapiSessionBase session) : base("@:3DOCS", GdsFunctionTypeEnum.Saver, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        // Any reply line starting with " *" counts as success, so no error text is returned.
        if (response?.TerminalCommandResponse.Text.Any(x => x.StartsWith(" *")) == true)
        {
            _ok = true;
            return null;
        }

        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply,
        DataContext context, string errorShortMessage = null, string errorDescription = null) 
        => base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

    public async System.Threading.Tasks.Task<bool> AddDobInfo(DataContext context, string sessionToken, 
        string carrierCode, string nameNum, 
        DateTime? birthDay, char sex, 
        string firstName, string lastName, 
        bool? holder, CancellationToken ct)
    {
        // Only 'F' or 'M' is accepted, and a birth date is required; otherwise nothing is sent and
        // the result is false.
        if (sex != 'F' && sex != 'M')
            return false;
        if (!birthDay.HasValue)
            return false;
        // Example: carrier "XX", name number "1.1", 5 March 1985, 'F', last "doe", first "ann",
        // holder true gives "@:3SSRDOCSXXHK1/N1.1/////05MAR85/F//DOE/ANN/H"; any holder value
        // other than true drops "/H".
        FunctionName = $"@:3SSRDOCS{carrierCode}HK1/N{nameNum}/////{birthDay.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpper()}/{sex}//{lastName.ToUpper()}/{firstName.ToUpper()}{(holder == true ? "/H" : "")}";
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return _ok;
    }

}
