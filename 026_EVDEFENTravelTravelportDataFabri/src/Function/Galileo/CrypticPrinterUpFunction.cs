/*
 * Puts a Galileo device up or down by sending an "HMOM<device>-U" or "HMOM<device>-D" command. The
 * reply is accepted only when one of its lines confirms the new state for that device. Each call
 * rewrites the device, the state and the command name on the instance, so one instance should not
 * run two calls at once.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticPrinterUpFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Set by SetState and SetStateAsync; OnGetErrorText builds its expected confirmation text
        /// from these two fields.
        /// </summary>
        string _device;
        bool _up;
        
        public CrypticPrinterUpFunction(UapiSessionBase session) : base("HMOM", GdsFunctionTypeEnum.Issue, session, true)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                // For device "P1" and up = true, a line containing "DEVICE P1 IS NOW UP" means
                // success. Any other non-empty reply is returned in full, joined with CRLF, as the
                // error.
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("DEVICE " + _device + " IS NOW " + (_up ? "UP" : "DOWN"), StringComparison.Ordinal) >= 0))
                    return null;
                else
                    return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }

            return "Unrecognized response";
        }

        public bool SetState(DataContext context, string sessionToken, string device, bool up)
        {
            _device = device;
            _up = up;
            // Device "P1" with up = false gives "HMOMP1-D".
            FunctionName = "HMOM" + device + "-" + (up ? "U" : "D");
            var lines = CallTerminalCommand(context, sessionToken, FunctionName);
            // Success is judged only by whether the terminal call returned a line array at all.
            return lines != null;
        }

        public async Task<bool> SetStateAsync(DataContext context, string sessionToken, string device, bool up, CancellationToken ct)
        {
            _device = device;
            _up = up;
            FunctionName = "HMOM" + device + "-" + (up ? "U" : "D");
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return resp != null;
        }
    }
}
