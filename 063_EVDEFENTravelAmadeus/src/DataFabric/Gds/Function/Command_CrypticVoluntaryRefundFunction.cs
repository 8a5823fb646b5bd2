/*
 * Processes a voluntary ticket refund by sending a sequence of cryptic refund commands, each a
 * plain text command in a reply-driven session. RefundTicketAsync sets the shared CommandText
 * before every CallAsync; CallServiceAsync sends it, and each step keeps the split reply in
 * _lastResponse for the next step. The steps always run in this order: open the refund, clear
 * taxes on the tax screen, then optionally set penalty, fare used, remark, tour code, waiver and
 * commission, and finally commit. Every Check* method rewrites ProblemDescription, so it always
 * describes the latest reply. After the refund has been opened, any failure sends TRFIG before
 * false is returned.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public partial class Command_CrypticVoluntaryRefundFunction(AmadeusSession session, TicketToRefund toRefund, bool onlyTaxes, bool allTaxes) 
    : AmadeusFunctionBase<Command_CrypticReply>(nameof(Command_CrypticVoluntaryRefundFunction), Travel.DataFabric.Gds.GdsFunctionTypeEnum.TicketRefund, session, Travel.DataFabric.Gds.GdsBookingPartEnum.VoluntaryRefundInformation)
{
    /// <summary>
    /// Holds the ticket number, the taxes that may stay on the refund, and the optional penalty,
    /// remark, tour code, waiver and commission values.
    /// </summary>
    private readonly TicketToRefund _toRefund = toRefund;
    /// <summary>
    /// When set, the fare used is the ticket fare, and a second pass with the /TAX start command is
    /// allowed.
    /// </summary>
    private readonly bool _onlyTaxes = onlyTaxes;
    private readonly bool _allTaxes = allTaxes;
    /// <summary>
    /// Lines of the most recent reply, split on '\n'. The tax parsing and tax line lookups read
    /// these lines.
    /// </summary>
    private string[]? _lastResponse;
    /// <summary>
    /// Starts as null. CheckTaxScreen sets it to true once, StartAsync sets it to false after
    /// adding /TAX, and after that nothing changes it again.
    /// </summary>
    private bool? _tryTaxOnlyMode = null;
    

    /// <summary>
    /// Tax codes listed here are never queued for removal, even when TaxesToRefund does not list
    /// them.
    /// </summary>
    private string[] notATax = ["XT"];

    /// <summary>
    /// The helper methods set this before each CallAsync, because CallServiceAsync sends whatever
    /// text it holds.
    /// </summary>
    private string CommandText { get; set; }

    protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
    {
        // The command text also serves as the function name, so each call is recorded under the
        // command it sent.
        FunctionName = CommandText;
        
        var command = new Command_Cryptic
        {
            messageAction = new Command_CrypticMessageAction
            {
                messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
                    { messageFunction = "F" }
            },
            longTextString = new Command_CrypticLongTextString
            {
                textStringDetails = CommandText
            }
        };

        if (ASession == null)
            throw new ApplicationException("_session is not AmadeusSession");

        // The endpoint is built from the backend base URL joined with its WSAP path.
        var binding = new AmadeusWebServicesBinding()
        {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };

        ASession.PrepareHeaders(context, out var header, out var transaction, out var security);

        return binding.Command_CrypticAsync(ASession.SessionSoapClient, command, header, transaction,
            security, GetLogItem(context), null, CancellationToken.None);
    }

    /// <summary>
    /// Reports no error text, which leaves the judgement of each reply to the Check* methods below.
    /// </summary>
    protected override string? GetErrorText(DataContext context, Command_CrypticReply reply)
    {
        return null;
    }

    protected override Travel.DataFabric.Gds.AnalyzeErrorResult AnalyzeError(string errorText,
        Command_CrypticReply reply,
        DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    {
        return Travel.DataFabric.Gds.AnalyzeErrorResult.Ok();
    }

    public string? ProblemDescription { get; private set; }
    /// <summary>
    /// Returns true only when the final commit reply contains "OK - REFUND PROCESSED". On false,
    /// ProblemDescription holds the reason or the reply text that was rejected.
    /// </summary>
    public async Task<bool> RefundTicketAsync(DataContext context, CancellationToken ct)
    {
        bool taxesCleared;
        // Runs at most twice. If the tax screen set tax-only mode and the taxes could not be
        // cleared, the refund is dropped and opened again with /TAX. StartAsync then turns the
        // mode to false, so the loop cannot run a third time.
        do
        {
            if (!await StartAsync(context, _toRefund, ct).ConfigureAwait(false))
            {
                // No TRFIG is sent here, because the refund record never opened.
                return false;
            }

            taxesCleared = await CheckAndClearTaxesAsync(context, ct).ConfigureAwait(false);
            if (!taxesCleared && _tryTaxOnlyMode == true)
                await IgnoreAsync(context, ct).ConfigureAwait(false);
        } while (!taxesCleared && _tryTaxOnlyMode == true);

        if (!taxesCleared)
        {
            await IgnoreAsync(context, ct).ConfigureAwait(false);
            return false;
        }

        // A penalty of null or 0 skips the step. For example, 25 sends "TRFU/CP25A".
        if (_toRefund.Penalty != null && _toRefund.Penalty.Amount > 0)
        {
            if (!await SetPenaltyAmountAsync(context, _toRefund.Penalty.Amount.Value, ct).ConfigureAwait(false))
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                return false;
            }
        }

        // When only taxes are refunded, the whole fare counts as used. Equivalent fare is
        // preferred over base fare. Example: EquivFare is null and BaseFare is 200, so the command
        // is "TRFU/U200". Otherwise the value is 0.
        var value = _onlyTaxes
            ? (_toRefund.Ticket.EquivFare ?? _toRefund.Ticket.BaseFare)?.Amount ?? 0
            : 0;
        
        if (!await SetFareUsedAsync(context, value, ct).ConfigureAwait(false))
        {
            await IgnoreAsync(context, ct).ConfigureAwait(false);
            return false;
        }

        if (!string.IsNullOrWhiteSpace(_toRefund.FreeText))
        {
            if (!await ChangeRefundRemarkAsync(context, _toRefund.FreeText!, ct).ConfigureAwait(false))
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                return false;
            }
        }
        
        if (!string.IsNullOrWhiteSpace(_toRefund.TourCode))
        {
            if (!await ChangeTourcodeAsync(context, _toRefund.TourCode!, ct).ConfigureAwait(false))
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                return false;
            }
        }
        
        if (!string.IsNullOrWhiteSpace(_toRefund.WaiverCode))
        {
            if (!await ChangeWaiverAsync(context, _toRefund.WaiverCode!, ct).ConfigureAwait(false))
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                return false;
            }
        }

        var tcAmount = _toRefund.TicketCommissionAmount?.Amount ?? 0;
        var tcPercent = _toRefund.TicketCommissionPercent;

        // A commission amount takes precedence over a percent, and a blank percent is dropped.
        // Example: amount 12.5 with percent "10" sends "TRFU/FM12.5A"; amount 0 with percent "10"
        // sends "TRFU/FM10".
        if (tcAmount > 0 || string.IsNullOrWhiteSpace(tcPercent))
            tcPercent = null;
        
        if (tcAmount > 0) {
            if (!await SetCommissionAmountAsync(context, tcAmount, ct).ConfigureAwait(false))
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                return false;
            }
        } else if(tcPercent != null) {
            if (!await SetCommissionPercentAsync(context, tcPercent, ct).ConfigureAwait(false))
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                return false;
            }
        }
        
        return await EndAndCommitAsync(context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs up to four passes (iter 1 to 4). Each pass parses the current tax screen and removes
    /// every tax not covered by TaxesToRefund. The result is true only when a pass finds nothing
    /// left to remove. If the fourth pass still removes taxes, the method returns false even when
    /// those removals succeed.
    /// </summary>
    private async Task<bool> CheckAndClearTaxesAsync(DataContext context, CancellationToken ct)
    {
        if (!await GoToTaxScreenAsync(context, ct).ConfigureAwait(false))
        {
            ProblemDescription = "Can't go to tax screen";
            return false;
        }

        var iter = 1;
        bool done;
        do {
            done = true;
            
            // The tax screen reply is reread on every pass, because each RemoveTaxAsync call
            // replaces _lastResponse with the screen after that removal.
            var gdsTaxes = CollectAllTaxesFromResponse(_lastResponse);
            
            var taxListForDelete = new List<GdsRspTax>();

            foreach (var gdstax in gdsTaxes)
            {
                // A tax is kept when a listed tax has the same code and the screen line has no
                // clarification code. When the line does have one, a detail of that tax must also
                // match the country code and the exact amount. Because an unmatched regex group
                // yields "", lines without a clarification compare by code alone.
                if (!_toRefund.TaxesToRefund.Any(tax =>
                        tax.TaxCode == gdstax.TaxCode && (string.IsNullOrWhiteSpace(gdstax.ClarificationCode)
                            ? true
                            : tax.TaxDetails?.Any(taxDetail =>
                                gdstax.ClarificationCode == taxDetail.CountryCode &&
                                taxDetail.Amount.Amount == gdstax.ClarificationAmount) == true)))
                {
                    if (notATax.Contains(gdstax.TaxCode))
                    {
                        continue;
                    }
                    done = false;
                    taxListForDelete.Add(gdstax);
                }
            }

            if (taxListForDelete.Count > 0)
            {
                if (await RemoveTaxesAsync(context, taxListForDelete.ToArray(), ct).ConfigureAwait(false) == false)
                {
                    return false;
                }
            }

            iter++;  
        } while (iter < 5 && !done);

        if (!done)
        {
            ProblemDescription = "Tax clearing not done";
            return false;
        }
    
        return true;
    }

    /// <summary>
    /// Looks up each line in the reply as it stands after the previous removal. A tax whose line
    /// can no longer be found is only logged, and the loop continues. The first failed removal
    /// stops the loop with ProblemDescription set.
    /// </summary>
    private async Task<bool> RemoveTaxesAsync(DataContext context, GdsRspTax[] toRemove, CancellationToken ct)
    {
        foreach (var tax in toRemove)
        {
            var line = GetTaxLine(_lastResponse, tax.TaxCode, tax.ClarificationCode, tax.ClarificationAmount);

            if (line == null)
            {
                _logger.Warning("Tax {TaxCode} not found for deletion", tax.TaxCode);
            }
            else
            {
                if (await RemoveTaxAsync(context, line, ct).ConfigureAwait(false) == false)
                {
                    ProblemDescription = "Can't remove tax " + tax.TaxCode + "; " + tax.Line;
                    return false;
                }
            }
        }

        return true;
    }

    
    /// <summary>
    /// Returns the "T&lt;digits&gt;" label of the first matching entry. The code must match. The
    /// clarification code must match unless it is null; "" matches only an entry without one. The
    /// clarification amount must match unless it is null. A clarification amount that cannot be
    /// parsed compares as null.
    /// </summary>
    private string? GetTaxLine(string[]? lines, string? taxCode, string? clarificationCode,
        decimal? clarificationAmount)
    {
        if (taxCode == null)
            return null;
        
        // A null line array is treated as empty, which yields null.
        foreach (var line in lines ?? [])
        {
            var matches = TaxRegex().Matches(line);

            foreach (Match match in matches)
            {
                if (match.Success)
                {
                    var mTaxCode = match.Groups["code"].Value;
                    if (mTaxCode == taxCode)
                    {
                        var mCode = match.Groups["clrfCode"].Value;
                        if ((clarificationCode == null || clarificationCode == mCode))
                        {
                            var equal = true;
                            
                            if (clarificationAmount != null)
                            {
                                var mAmount = decimal.TryParse(match.Groups["clrfAmt"].Value,
                                    NumberStyles.Any,
                                    CultureInfo.InvariantCulture,
                                    out decimal d)
                                    ? d
                                    : (decimal?)null;

                                equal = clarificationAmount == mAmount;
                            }

                            if (equal)
                            {
                                return match.Groups["line"].Value;
                            }
                        }
                    }
                }
            }
        }

        return null;
    }

    
    /// <summary>
    /// Each regex match becomes one entry; one reply line can hold several. The pattern expects
    /// whitespace, a "T&lt;digits&gt;" label, an amount of digits and dots, a two-character code,
    /// and an optional three-character clarification code followed by its amount. For example, " T1
    /// 12.50 FR" gives Line "T1", Amount 12.50, TaxCode "FR" and ClarificationCode "". Unparseable
    /// amounts become null.
    /// </summary>
    private GdsRspTax[] CollectAllTaxesFromResponse(string[]? lines)
    {
        var taxList = new List<GdsRspTax>();
        foreach (var origLine in lines ?? [])
        {
            var matches = TaxRegex().Matches(origLine);

            foreach (Match match in matches)
            {
                if (match.Success)
                {
                    taxList.Add(new GdsRspTax
                    {
                        Line = match.Groups["line"].Value,
                        TaxCode = match.Groups["code"].Value,
                        Amount = decimal.TryParse(match.Groups["amount"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : null,
                        ClarificationCode = match.Groups["clrfCode"].Value,
                        ClarificationAmount = decimal.TryParse(match.Groups["clrfAmt"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal c) ? c : null,
                    });
                }
            }
        }

        return taxList.ToArray();
    }

    /// <summary>
    /// One parsed tax entry. Line keeps the "T&lt;digits&gt;" label that RemoveTaxAsync uses to
    /// address the entry.
    /// </summary>
    private class GdsRspTax
    {
        public required string Line { get; set; }
        public string? TaxCode { get; set; }
        public decimal? Amount { get; set; }
        public string? ClarificationCode { get; set; }
        public decimal? ClarificationAmount { get; set; }
    }
    
    
    private async Task<bool> StartAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
    {
        // Splits the ticket number after three characters. For example, "1234567890123" becomes
        // "TRF123-4567890123". The number must be at least three characters long, or Substring
        // throws.
        CommandText = "TRF" + toRefund.Ticket.TicketNo.Substring(0, 3) + "-" +
                      toRefund.Ticket.TicketNo.Substring(3);
        if (_tryTaxOnlyMode == true)
        {
            // Tax-only mode is used once: clearing it here means a later failure cannot trigger
            // another retry.
            CommandText += "/TAX";
            _tryTaxOnlyMode = false;
        }
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        
        // The refund counts as open only if the reply contains "REFUND RECORD".
        return CheckMainScreen(answer); 
    }
    
    private async Task<bool> EndAndCommitAsync(DataContext context, CancellationToken ct)
    {
        CommandText = "TRFP";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckFinalScreen(answer);
    }
    
    /// <summary>
    /// Sent on every failure path after StartAsync succeeds. The reply is stored but not checked.
    /// </summary>
    private async Task IgnoreAsync(DataContext context, CancellationToken ct)
    {
        CommandText = "TRFIG";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
    }
    
    private async Task<bool> SetFareUsedAsync(DataContext context, decimal fareUsed, CancellationToken ct)
    {
        // The invariant culture keeps a dot as the decimal separator, for example "TRFU/U150.5".
        CommandText = "TRFU/U" + fareUsed.ToString(CultureInfo.InvariantCulture);
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckMainScreen(answer);
    }
    
    private async Task<bool> SetPenaltyAmountAsync(DataContext context, decimal penalty, CancellationToken ct)
    {
        CommandText = "TRFU/CP" + penalty.ToString(CultureInfo.InvariantCulture) + "A";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckMainScreen(answer);
    }
    
    /// <summary>
    /// The tax screen reply is read through CallTaxScreenAsync, so that a paged reply is completed
    /// before taxes are parsed.
    /// </summary>
    private async Task<bool> GoToTaxScreenAsync(DataContext context, CancellationToken ct)
    {
        CommandText = "TRFT";
        return await CallTaxScreenAsync(context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Sends CommandText and reads the tax screen it answers with.
    /// </summary>
    private async Task<bool> CallTaxScreenAsync(DataContext context, CancellationToken ct)
    {
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        
        // A reply ending in ')' is treated as paged. Command_CrypticMdFunction is given the lines
        // already received and returns the full set, which replaces _lastResponse.
        if(answer?.longTextString.textStringDetails.EndsWith(')') == true)
        {
            var mdFunc = new Command_CrypticMdFunction((AmadeusSession)_session);
            _lastResponse = answer.longTextString.textStringDetails.Split('\n');
            _lastResponse = await mdFunc.LoadFullAnswerAsync(_lastResponse, context, ct).ConfigureAwait(false);
        }
        else
            _lastResponse = answer?.longTextString.textStringDetails.Split('\n');

        // The check runs on the first reply only, not on the loaded pages.
        return CheckTaxScreen(answer);
    }
    
    
    private async Task<bool> ExitFromTaxScreenAsync(DataContext context, CancellationToken ct)
    {
        CommandText = "TRF";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckTaxScreen(answer);
    }

    /// <summary>
    /// The amount is sent with an "A" suffix, unlike the percent form below, which is sent
    /// unchanged.
    /// </summary>
    private async Task<bool> SetCommissionAmountAsync(
        DataContext context,
        decimal commissionAmount,
        CancellationToken ct)
    {
        CommandText = "TRFU/FM" + commissionAmount.ToString(CultureInfo.InvariantCulture) + "A";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckMainScreen(answer);
    }
    
    private async Task<bool> SetCommissionPercentAsync(
        DataContext context,
        string commissionPercent,
        CancellationToken ct)
    {
        CommandText = "TRFU/FM" + commissionPercent;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckMainScreen(answer);
    }
    
    private async Task<bool> ChangeRefundRemarkAsync(
        DataContext context,
        string remark,
        CancellationToken ct)
    {
        // The remark, tour code and waiver values are appended exactly as given, with no escaping
        // or trimming.
        CommandText = "TRFU/RM" + remark;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckMainScreen(answer);
    }
    
    private async Task<bool> ChangeTourcodeAsync(
        DataContext context,
        string tourcode,
        CancellationToken ct)
    {
        CommandText = "TRFU/TC" + tourcode;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckMainScreen(answer);
    }
    
    private async Task<bool> ChangeWaiverAsync(
        DataContext context,
        string waiver,
        CancellationToken ct)
    {
        CommandText = "TRFU/WA" + waiver;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckMainScreen(answer);
    }
    
    
    private async Task<bool> RemoveTaxAsync(DataContext context, string taxLine, CancellationToken ct)
    {
        // The regex makes every label start with "T", so the prefix is always stripped. For
        // example, "T3" sends "TRFU/TX3".
        CommandText = "TRFU/TX" + (taxLine.StartsWith("T") ? taxLine.Substring(1) : taxLine);
        // A paged reply is loaded in full, as in GoToTaxScreenAsync, so later lookups see every tax.
        return await CallTaxScreenAsync(context, ct).ConfigureAwait(false);
    }

    
    /// <summary>
    /// On failure, ProblemDescription is set to the whole reply text; on success, it is cleared.
    /// </summary>
    public bool CheckMainScreen(Command_CrypticReply? answer)
    {
        ProblemDescription =
            answer?.longTextString?.textStringDetails.IndexOf("REFUND RECORD",
                StringComparison.OrdinalIgnoreCase) < 0
            ? answer?.longTextString?.textStringDetails :
            null;

        return answer?.longTextString?.textStringDetails
            .IndexOf("REFUND RECORD", StringComparison.OrdinalIgnoreCase) >= 0;
    }
    
    /// <summary>
    /// Fails with "No reply" when the reply is empty. If the reply does not contain "REFUNDABLE
    /// TAXES", it fails with the reply text. If the screen was reached but the reply contains "TAX
    /// UPDATE NOT PERMITTED", it fails with that message. Reaching the screen also turns tax-only
    /// mode on the first time, if only taxes are refunded.
    /// </summary>
    public bool CheckTaxScreen(Command_CrypticReply? answer)
    {
        ProblemDescription =
            (answer?.longTextString?.textStringDetails?.IndexOf("REFUNDABLE TAXES",
                StringComparison.OrdinalIgnoreCase) ?? -1) < 0
            ? (string.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails)
                ? "No reply"
                : answer!.longTextString!.textStringDetails)
            : null;
        
        if (String.IsNullOrWhiteSpace(ProblemDescription))
        {
            // Set whenever the tax screen is reached, even if the update is then refused. This
            // lets RefundTicketAsync retry with /TAX when clearing fails.
            if (_onlyTaxes && _tryTaxOnlyMode == null)
            {
                _tryTaxOnlyMode = true; 
            }
            
            ProblemDescription =
                answer?.longTextString?.textStringDetails.IndexOf("TAX UPDATE NOT PERMITTED",
                    StringComparison.OrdinalIgnoreCase) >= 0
                ? "TAX UPDATE NOT PERMITTED" :
                null;
        }

        return String.IsNullOrWhiteSpace(ProblemDescription);
    }
    
    /// <summary>
    /// The commit succeeds only if the reply contains "OK - REFUND PROCESSED". Otherwise,
    /// ProblemDescription holds the reply text.
    /// </summary>
    public bool CheckFinalScreen(Command_CrypticReply? answer)
    {
        ProblemDescription =
            answer?.longTextString?.textStringDetails.IndexOf("OK - REFUND PROCESSED",
                StringComparison.OrdinalIgnoreCase) < 0
            ? answer?.longTextString?.textStringDetails :
            null;

        return answer?.longTextString?.textStringDetails
            .IndexOf("OK - REFUND PROCESSED", StringComparison.OrdinalIgnoreCase) >= 0;
    }

    /// <summary>
    /// .
    /// T01184   155.00 G6 DTE04DEC
    /// T51900.96YQFR12G6 
    /// T01316179.65FD FRANCE DTE                          
    /// T02010.83GB  
    /// T          
    /// T  1057 0XR   
    /// T  1189 0YQ    
    /// T  5042 BG   
    /// T220978.81FR DE DTE                                
    /// T           5053 FR     
    /// TF06387.23US US DTE                                
    /// TN               61.12 <-- any amount but less than 1.000 or A
    /// T                3280.93 <-- any amount but less than 1.000 or A
    /// T                2451.57 <-- any amount but less than 1.000 or A
    /// T                9018.63 <-- any amount but less than 1.000 or A
    /// 
    /// https://service.travelport.com/web/uapi-help/taxlist
    /// </summary>
    [GeneratedRegex(@"\s+(?<line>T\d+)\s+(?<amount>[\d\.]+)\s+(?<code>\w\w)(\s+((?<clrfCode>\w\w\w)\s?(?<clrfAmt>[\d\.]+)))?", RegexOptions.Compiled)]
    private static partial Regex TaxRegex();
}
