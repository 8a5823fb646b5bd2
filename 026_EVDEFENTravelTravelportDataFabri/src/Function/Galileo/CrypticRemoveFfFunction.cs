/*
 * Cancels filed fares by number with one terminal command and reports whether the reply confirms
 * the cancellation.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticRemoveFfFunction : CrypticFunctionBase
    {
        public CrypticRemoveFfFunction(UapiSessionBase session)
            : base("FX", GdsFunctionTypeEnum.Remove, session)
        {
        }


        #region Async

        /// <summary>
        /// A reply with the confirmation phrase is not an error; any other text is returned as it
        /// stands, and a reply with no text gives "No response.".
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                // ReSharper disable PossibleNullReferenceException, AssignNullToNotNullAttribute
                if (response.TerminalCommandResponse.Text
                    .Any(s => s.IndexOf("SPECIFIED FILED FARES CANCELLED", StringComparison.Ordinal) >= 0))
                    return null;

                return string.Join("\r\n", response.TerminalCommandResponse.Text);
                // ReSharper restore PossibleNullReferenceException, AssignNullToNotNullAttribute
            }

            return "No response.";
        }

        public async Task<bool> RemoveFfAsync(DataContext context, string sessionToken, int[] toDelete, CancellationToken ct)
        {
            // Numbers are sorted and joined with dots, so {3, 1} gives "FX1.3"; an empty array
            // gives just "FX". The command is kept in FunctionName on this instance.
            FunctionName = "FX" + string.Join(".", toDelete.OrderBy(x => x).Select(x => x.ToString()));
            string[] resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            // True only when a reply line contains the confirmation phrase; a null reply gives
            // false.
            return resp?.Any(s => s.IndexOf("SPECIFIED FILED FARES CANCELLED", StringComparison.Ordinal) >= 0) == true;
        }
        #endregion
    }
}
