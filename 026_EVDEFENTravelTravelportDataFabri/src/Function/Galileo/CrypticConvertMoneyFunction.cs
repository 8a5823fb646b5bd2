/*
 * Converts an amount to another currency through the host and reads the converted amount back from
 * the reply lines. ConvertMoneyAsync builds the command into FunctionName, sends it through the
 * base terminal call, and scans the reply with a pattern keyed on the target currency.
 * OnGetErrorText flags only an empty reply, so the parsing step decides success; a reply with no
 * amount is stored as the session's last command error and yields null.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Converts an amount with the host's bankers' selling rates ("FZS100USD/EUR"); the reply
    /// shows the converted amount with its currency, for example "EUR 92.35".
    /// </summary>
    public partial class CrypticConvertMoneyFunction : CrypticFunctionBase
    {
        public CrypticConvertMoneyFunction(UapiSessionBase session)
            : base("FZS", GdsFunctionTypeEnum.NoBookingChanges, session, true)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response) =>
            response?.TerminalCommandResponse?.Text?.Length > 0 ? null : "No response";

        /// <summary>
        /// Null when the host shows no amount in the requested currency. The rate of the given date
        /// is asked for with "/ddMMMyy".
        /// </summary>
        public async Task<MoneyValue?> ConvertMoneyAsync(DataContext context, string sessionToken, MoneyValue value, string toCurrency, DateTime? conversionDate, CancellationToken ct)
        {
            // A missing amount or a blank currency returns null without calling the host.
            if (value?.Amount == null || string.IsNullOrWhiteSpace(value.Currency) || string.IsNullOrWhiteSpace(toCurrency))
                return null;
            // The input object is returned as is, with its currency spelling unchanged.
            if (string.Equals(value.Currency, toCurrency, StringComparison.OrdinalIgnoreCase))
                return value;

            // Invariant culture keeps the dot as separator. The amount is rounded to at most two
            // decimals, so 100.5 USD to EUR gives "FZS100.5USD/EUR".
            FunctionName = string.Create(CultureInfo.InvariantCulture, $"FZS{value.Amount.Value:0.##}{value.Currency}/{toCurrency}")
                           + (conversionDate.HasValue ? "/" + conversionDate.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant() : "");
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (resp == null)
                return null;

            // The pattern is built on each call because it embeds the target currency code.
            var amountRegex = new Regex($@"\b{Regex.Escape(toCurrency.ToUpperInvariant())}\s*(?<amount>\d+(?:\.\d+)?)\b");
            // The last line that matches wins.
            var match = resp.Select(l => amountRegex.Match(l)).LastOrDefault(m => m.Success);
            if (match == null || !decimal.TryParse(match.Groups["amount"].Value, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount))
            {
                // Recording the whole reply here lets callers read why the null came back.
                UapiSession.SetLastCommandError(FunctionName, AnalyzeErrorResult.Error(string.Join("\r\n", resp)));
                return null;
            }

            return new MoneyValue(amount, toCurrency.ToUpperInvariant());
        }
    }
}
