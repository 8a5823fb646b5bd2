/*
 * Switches the terminal's working PCC with 'SEM/<pcc>/AG', or back to the session's own IPCC. The
 * target is kept in _switchTo, which OnBefore copies onto the function context, when there is one,
 * before deferring to the base. A reply counts as error-free only when some line begins with
 * PROCEED.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticSwitchPccFunction : CrypticFunctionBase
    {
        public CrypticSwitchPccFunction(UapiSessionBase session, ApolloCrypticSession apolloCrypticSession = null)
            : base("SEM", GdsFunctionTypeEnum.DataRetrieval, session, true, apolloCrypticSession)
        {
        }

        protected override bool OnBefore()
        {
            if (_functionContext != null)
            {
                _functionContext.SwitchingToPcc = _switchTo;
            }
            return base.OnBefore();
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text != null)
            {
                if (!response.TerminalCommandResponse.Text.Any(s => s.StartsWith("PROCEED", System.StringComparison.Ordinal)))
                {
                    return string.Join("\r\n", response.TerminalCommandResponse.Text);
                }
            }

            return null;
        }

        private string _pcc;
        private string _switchTo;

        private void PrepareSwitchOnCommand()
        {
            // Example: SwitchPccAsync with 'ab1c' stores 'AB1C' and builds 'SEM/AB1C/AG'.
            FunctionName = "SEM/" + _pcc + "/AG";
        }

        public async Task<bool> SwitchPccAsync(DataContext context, string sessionToken, string pcc, CancellationToken ct)
        {
            _pcc = pcc.ToUpperInvariant();
            _switchTo = _pcc;
            PrepareSwitchOnCommand();
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            // True for any non-null reply; the PROCEED check happens only in OnGetErrorText.
            return resp != null;
        }

        public async Task<bool> SwitchOffAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            // Without a UAPI session there is no IPCC to return to, so nothing is sent.
            if (UapiSession == null) return false;

            // _pcc is cleared and _switchTo is set to the IPCC, so the context records the home
            // PCC as the target.
            _pcc = null;
            FunctionName = "SEM/" + UapiSession.IPCC + "/AG";
            _switchTo = UapiSession.IPCC;

            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                .ConfigureAwait(false);

            return resp != null;
        }
    }
}
