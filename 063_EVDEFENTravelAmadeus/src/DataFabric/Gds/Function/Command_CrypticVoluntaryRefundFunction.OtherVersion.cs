/*
 * Runs an Amadeus cryptic refund dialogue for one ticket. It opens the refund record with TRF,
 * then clears on the tax screen the taxes that are not to be refunded. It then sets penalty, fare
 * used, remark, tour code, waiver and commission through TRFU entries, and processes the record
 * with TRFP; a failing step drops the record with TRFIG. Each step sets CommandText and calls
 * CallAsync, and the reply lines are kept in _lastResponse for the tax lookups. The screen checks
 * fill ProblemDescription. When the FP amounts and the refund total do not agree while taxes only
 * are refunded and the FP line is already set, they switch _tryTaxOnlyMode on, so
 * RefundTicketAsync opens the record once more with /TAX.
 */
using System.Globalization;
using System.Text.RegularExpressions;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

using webservices.amadeus;

using AmadeusWebServicesBinding = webservices.amadeus.AmadeusWebServicesBinding;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public partial class Command_CrypticVoluntaryRefundFunction : AmadeusFunctionBase<Command_CrypticReply>
{
    /// <summary>
    /// One tax read from a tax-screen line by TaxRegex. For " T2 10.00 AB" this gives Line "T2",
    /// Amount 10.00 and TaxCode "AB". The clarification fields come from an optional trailing
    /// three-letter code and amount, and the code is an empty string when that part is absent.
    /// </summary>
    class GdsRspTax
    {
        public string? TaxCode { get; set; }
        public decimal? Amount { get; set; }
        public required string Line { get; set; }
        public string? ClarificationCode { get; set; }
        public decimal? ClarificationAmount { get; set; }
    }

    private readonly TicketToRefund _toRefund;
    private readonly bool _onlyTaxes;
    private readonly bool _allTaxes;
    /// <summary>
    /// The lines of the last reply, split on '\n'. They stay null when no reply came, and each step
    /// that calls the host replaces them.
    /// </summary>
    private string[]? _lastResponse;
    /// <summary>
    /// Null while no check has asked for the tax-only retry. True makes the next StartAsync open
    /// with /TAX, which then sets it to false, so the retry can be asked for only once.
    /// </summary>
    private bool? _tryTaxOnlyMode = null;
    /// <summary>
    /// Whether the open refund record shows an FP line. CheckMainScreenAsync adds that line once
    /// when it is missing.
    /// </summary>
    private bool _fopExist = false;
    /// <summary>
    /// Tax codes that CheckAndClearTaxesAsync never removes, even when they are not in
    /// TaxesToRefund.
    /// </summary>
    private string[] notATax = new[] { "XT" };

    public Command_CrypticVoluntaryRefundFunction(AmadeusSession session, TicketToRefund toRefund, bool onlyTaxes, bool allTaxes) : base(nameof(Command_CrypticVoluntaryRefundFunction), GdsFunctionTypeEnum.Sale, session, GdsBookingPartEnum.VoluntaryRefund)
    {
        _toRefund = toRefund;
        _onlyTaxes = onlyTaxes;
        _allTaxes = allTaxes;
    }

    /// <summary>
    /// The cryptic entry that the next CallAsync sends. Each step sets it just before calling.
    /// </summary>
    private string CommandText { get; set; }

    /// <summary>
    /// Sends CommandText as a cryptic entry to the WSAP endpoint with the headers from
    /// PrepareHeaders. FunctionName takes the entry text so that each call is logged under the
    /// command it sent.
    /// </summary>
    protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
    {
        FunctionName = CommandText;

        var request = new Command_Cryptic
        {
            messageAction = new Command_CrypticMessageAction
            {
                messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
                {
                    messageFunction = "F"
                }
            },
            longTextString = new Command_CrypticLongTextString()
            {
                textStringDetails = CommandText
            }
        };

        if (ASession is not AmadeusSession)
        {
            throw new ApplicationException($"{nameof(_session)} is not {nameof(AmadeusSession)}");
        }

        var wsapService = new AmadeusWebServicesBinding()
            { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
        ASession.PrepareHeaders(context, out var session, out var transactionFlow, out var securityAmadeus);

        return wsapService.Command_CrypticAsync
        (
            ASession.SessionSoapClient, request,
            session, transactionFlow, securityAmadeus,
            GetLogItem(context), null, default
        );
    }

    /// <summary>
    /// No error text is taken from the reply and AnalyzeError always reports Ok, so success or
    /// failure is judged only by the screen text checks below.
    /// </summary>
    protected override string? GetErrorText(DataContext context, Command_CrypticReply reply) => null;

    protected override AnalyzeErrorResult AnalyzeError
    (string errorText, Command_CrypticReply reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    => AnalyzeErrorResult.Ok();

    /// <summary>
    /// The reason the last check failed, often the raw reply text. It is null after a passing main
    /// or final screen check.
    /// </summary>
    public string? ProblemDescription { get; private set; }

    /// <summary>
    /// Returns true only when TRFP answers with the processed message. Failures at start, tax
    /// clearing, fare used or commit are retried only when a check switched _tryTaxOnlyMode on.
    /// Failures at penalty, remark, tour code, waiver or commission end the call at once. Every
    /// failure first drops the record with TRFIG.
    /// </summary>
    public async Task<bool> RefundTicketAsync(DataContext context, CancellationToken ct)
    {
        bool r = false;

        do
        {
            if (!await StartAsync(context, _toRefund, ct).ConfigureAwait(false))
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                if (_tryTaxOnlyMode == true)
                {
                    continue;
                }

                return false;
            }

            r = await CheckAndClearTaxesAsync(context, ct).ConfigureAwait(false);

            if (!r)
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                if (_tryTaxOnlyMode == true)
                {
                    continue;
                }

                return false;
            }

            // A penalty is sent only when it is positive; for 25 the entry is TRFU/CP25A.
            if (_toRefund.Penalty != null && _toRefund.Penalty.Amount > 0)
                if (!await SetPenaltyAmountAsync(context, _toRefund, _toRefund.Penalty.Amount!.Value, ct).ConfigureAwait(false))
                {
                    await IgnoreAsync(context, ct).ConfigureAwait(false);
                    return false;
                }

            // When taxes only are refunded, the whole fare is declared used, with EquivFare taken
            // before BaseFare. For example, an equivalent fare of 300 sends TRFU/U300, so only the
            // taxes stay refundable. Otherwise the fare used is 0.
            r = await SetFareUsedAsync(context, _toRefund, _onlyTaxes ? (_toRefund.Ticket.EquivFare ?? _toRefund.Ticket.BaseFare)?.Amount ?? 0 : 0, ct).ConfigureAwait(false);

            if (!r)
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false);
                if (_tryTaxOnlyMode == true)
                {
                    continue;
                }

                return false;
            }

            if (!string.IsNullOrWhiteSpace(_toRefund.FreeText))
                if (!await ChangeRefundRemarkAsync(context, _toRefund, _toRefund.FreeText, ct).ConfigureAwait(false))
                {
                    await IgnoreAsync(context, ct).ConfigureAwait(false);
                    return false;
                }

            if (!string.IsNullOrWhiteSpace(_toRefund.TourCode))
                if (!await ChangeTourcodeAsync(context, _toRefund, _toRefund.TourCode, ct).ConfigureAwait(false))
                {
                    await IgnoreAsync(context, ct).ConfigureAwait(false);
                    return false;
                }

            if (!string.IsNullOrWhiteSpace(_toRefund.WaiverCode))
                if (!await ChangeWaiverAsync(context, _toRefund, _toRefund.WaiverCode, ct).ConfigureAwait(false))
                {
                    await IgnoreAsync(context, ct).ConfigureAwait(false);
                    return false;
                }

            // An amount wins over a percent. With amount 15 and percent "5", only TRFU/FM15A is
            // sent. With amount 0 and a blank percent, no commission entry is sent at all.
            decimal commissionAmount = _toRefund.TicketCommissionAmount?.Amount ?? 0;

            string? commissionPercent = _toRefund.TicketCommissionPercent;

            if (commissionAmount > 0 || string.IsNullOrWhiteSpace(commissionPercent))
                commissionPercent = null;

            if (commissionAmount > 0)
            {
                if (!await SetCommissionAmountAsync(context, _toRefund, commissionAmount, ct).ConfigureAwait(false))
                {
                    await IgnoreAsync(context, ct).ConfigureAwait(false);
                    return false;
                }
            }
            else if (commissionPercent != null)
            {
                if (!await SetCommissionPercentAsync(context, _toRefund, commissionPercent, ct).ConfigureAwait(false))
                {
                    await IgnoreAsync(context, ct).ConfigureAwait(false);
                    return false;
                }
            }

            r = await EndAndCommitAsync(context, ct).ConfigureAwait(false);

            if (!r)
            {
                await IgnoreAsync(context, ct).ConfigureAwait(false); // Potentially there was an error. Okay let's get back unchanged.
                if (_tryTaxOnlyMode == true)
                {
                    continue;
                }

                return false;
            }
        }
        while (!r && _tryTaxOnlyMode == true);

        return r;
    }

    /// <summary>
    /// On the tax screen, each pass lists the taxes shown. A tax is kept when TaxesToRefund has its
    /// code and, if the screen line carries a clarification, a tax detail with the same country
    /// code and amount. Codes in notATax are also kept, and the rest are removed. RemoveTaxAsync
    /// refreshes _lastResponse, and the next pass reads that refreshed screen.
    /// </summary>
    private async Task<bool> CheckAndClearTaxesAsync(DataContext context, CancellationToken ct)
    {
        if (!await GoToTaxScreenAsync(context, ct).ConfigureAwait(false))
        {
            // CheckTaxScreen leaves a specific reason, the reply text or "No reply" here. This
            // text only fills in when nothing was left.
            ProblemDescription ??= "Can't go to tax screen";
            return false;
        }

        // The passes run with iter at 1 to 4. Any pass that removes a tax leaves done false, so a
        // later pass must find nothing left to remove. Removals made in the fourth pass therefore
        // still end in "Tax clearing not done".
        int iter = 1;
        bool done;

        do
        {
            done = true;

            var gdsTaxes = CollectAllTaxesFromResponse(_lastResponse);
            var taxListForDelete = new List<GdsRspTax>();

            foreach (var gdstax in gdsTaxes)
            {
                if
                (_toRefund.TaxesToRefund.Any
                 (tax => tax.TaxCode == gdstax.TaxCode &&
                         (!string.IsNullOrWhiteSpace(gdstax.ClarificationCode) ?
                          tax.TaxDetails?.Any(taxDetail => gdstax.ClarificationCode == taxDetail.CountryCode && gdstax.ClarificationAmount == taxDetail.Amount.Amount) == true :
                          true)))
                {
                    continue;
                }

                if (notATax.Contains(gdstax.TaxCode))
                {
                    continue;
                }

                done = false;
                taxListForDelete.Add(gdstax);
            }

            if (taxListForDelete.Count > 0)
            {
                if (!await RemoveTaxesAsync(context, taxListForDelete.ToArray(), ct).ConfigureAwait(false))
                {
                    return false;
                }
            }

            iter++;
        }
        while (iter < 5 && !done);

        if (!done)
        {
            ProblemDescription = "Tax clearing not done";
            return false;
        }

        return true;
    }

    /// <summary>
    /// Each tax's line number is looked up again in the screen left by the previous removal. A tax
    /// that can no longer be found is only logged and skipped, but a removal the host rejects stops
    /// the whole list.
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
            else if (!await RemoveTaxAsync(context, line, ct).ConfigureAwait(false))
            {
                ProblemDescription = $"Can't remove tax {tax.TaxCode}; {tax.Line}";
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Returns the T-number of the first match with the tax code. The clarification code and amount
    /// are compared only when they are given. An entry collected without a clarification carries an
    /// empty code, so it matches only lines that also have none.
    /// </summary>
    private string? GetTaxLine(string[]? lines, string? taxCode, string? clarificationCode, decimal? clarificationAmount)
    {
        if (taxCode == null) return null;
        foreach (var line in lines ?? [])
        {
            var stackCollec = TaxRegex().Matches(line);

            foreach (var stack in stackCollec.Cast<Match>())
            {
                if (stack.Success && stack.Groups["code"].Value == taxCode && (clarificationCode == null || clarificationCode == stack.Groups["clrfCode"].Value) &&
                    (!clarificationAmount.HasValue || clarificationAmount == (decimal.TryParse(stack.Groups["clrfAmt"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var amt) ? amt : (decimal?)null)))
                {
                    return stack.Groups["line"].Value;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Collects every TaxRegex match on every line, and one line may give several taxes. Amounts
    /// are parsed with the invariant culture and become null when parsing fails.
    /// </summary>
    private GdsRspTax[] CollectAllTaxesFromResponse(string[]? lines)
    {
        var result = new List<GdsRspTax>();

        foreach (var line in lines ?? [])
        {
            var stackCollec = TaxRegex().Matches(line);

            foreach (var stack in stackCollec.Cast<Match>())
            {
                if (!stack.Success)
                {
                    continue;
                }

                result.Add(new GdsRspTax
                {
                    Line = stack.Groups["line"].Value,

                    TaxCode = stack.Groups["code"].Value,
                    Amount = decimal.TryParse(stack.Groups["amount"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var amt) ? amt : null,

                    ClarificationCode = stack.Groups["clrfCode"].Value,
                    ClarificationAmount = decimal.TryParse(stack.Groups["clrfAmt"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var clrfAmt) ? clrfAmt : null
                });
            }
        }

        return result.ToArray();
    }

    private async Task<bool> StartAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
    {
        // The ticket number is split after its first three characters, so "1234567890123" gives
        // TRF123-4567890123. The number must have at least three characters.
        CommandText = $"TRF{toRefund.Ticket.TicketNo.Substring(0, 3)}-{toRefund.Ticket.TicketNo.Substring(3)}";
        if (_tryTaxOnlyMode == true && _onlyTaxes)
        {
            CommandText = CommandText + "/TAX";
            _tryTaxOnlyMode = false;
        }

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// TRFP processes the record. Only CheckFinalScreen decides success here.
    /// </summary>
    private async Task<bool> EndAndCommitAsync(DataContext context, CancellationToken ct)
    {
        CommandText = "TRFP";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckFinalScreen(answer);
    }

    /// <summary>
    /// TRFIG drops the open refund record. Its reply is stored but not checked.
    /// </summary>
    private async Task IgnoreAsync(DataContext context, CancellationToken ct)
    {
        CommandText = "TRFIG";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
    }

    private async Task<bool> SetFareUsedAsync(DataContext context, TicketToRefund toRefund, decimal fareUsed, CancellationToken ct)
    {
        // The amount is formatted with the invariant culture, so 300.5 gives TRFU/U300.5 whatever
        // the thread culture.
        CommandText = $"TRFU/U{fareUsed.ToString(CultureInfo.InvariantCulture)}";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    private async Task<bool> SetPenaltyAmountAsync(DataContext context, TicketToRefund toRefund, decimal penalty, CancellationToken ct)
    {
        CommandText = $"TRFU/CP{penalty.ToString(CultureInfo.InvariantCulture)}A";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// TRFT opens the tax screen, and CallTaxScreenAsync both reads and checks it.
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

        // A reply ending with ")" is passed line by line to LoadFullAnswerAsync. Its result
        // replaces _lastResponse, so the taxes on every page are parsed.
        if (answer?.longTextString.textStringDetails.EndsWith(")") == true)
        {
            var mdFunc = new Command_CrypticMdFunction((AmadeusSession)_session);
            _lastResponse = answer.longTextString.textStringDetails.Split('\n');
            _lastResponse = await mdFunc.LoadFullAnswerAsync(_lastResponse, context, ct).ConfigureAwait(false);
        }
        else
        {
            _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        }

        return CheckTaxScreen(answer);
    }

    private async Task<bool> ExitFromTaxScreenAsync(DataContext context, CancellationToken ct)
    {
        CommandText = "TRF";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return CheckTaxScreen(answer);
    }

    private async Task<bool> SetCommissionAmountAsync(DataContext context, TicketToRefund toRefund, decimal commissionAmount, CancellationToken ct)
    {
        // A commission of 15 gives TRFU/FM15A. The amount uses the invariant culture.
        CommandText = $"TRFU/FM{commissionAmount.ToString(CultureInfo.InvariantCulture)}A";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    private async Task<bool> SetCommissionPercentAsync(DataContext context, TicketToRefund toRefund, string commissionPercent, CancellationToken ct)
    {
        // The percent text is sent exactly as given.
        CommandText = $"TRFU/FM{commissionPercent}";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    private async Task<bool> ChangeRefundRemarkAsync(DataContext context, TicketToRefund toRefund, string remark, CancellationToken ct)
    {
        // The remark text is appended unchanged to the entry.
        CommandText = $"TRFU/RM{remark}";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    private async Task<bool> ChangeTourcodeAsync(DataContext context, TicketToRefund toRefund, string tourcode, CancellationToken ct)
    {
        CommandText = $"TRFU/TC{tourcode}";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    private async Task<bool> ChangeWaiverAsync(DataContext context, TicketToRefund toRefund, string waiver, CancellationToken ct)
    {
        CommandText = $"TRFU/WA{waiver}";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        _lastResponse = answer?.longTextString.textStringDetails.Split('\n');
        return await CheckMainScreenAsync(context, answer, toRefund.Ticket, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// A leading "T" is dropped from the line, so "T3" gives TRFU/TX3.
    /// </summary>
    private async Task<bool> RemoveTaxAsync(DataContext context, string taxLine, CancellationToken ct)
    {
        CommandText = $"TRFU/TX{(taxLine.StartsWith("T") ? taxLine.Substring(1) : taxLine)}";
        // A paged reply is loaded in full, as in GoToTaxScreenAsync, so later lookups see every tax.
        return await CallTaxScreenAsync(context, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// A reply counts as a refund record only when it contains "REFUND RECORD". If no line matches
    /// the FP pattern, the FOP is built from the ticket and sent with TRFU/FP1. That reply then
    /// becomes the answer checked below, so the same call both adds the FP line and checks the
    /// screen.
    /// </summary>
    public async Task<bool> CheckMainScreenAsync(DataContext context, Command_CrypticReply? answer, GdsTicket? ticket, CancellationToken ct)
    {
        if (!_fopExist)
        {
            if (answer?.longTextString?.textStringDetails.Split("\n").Any(x => Regex.IsMatch(x, @"^FP\d?\s\w+")) == true)
            {
                _fopExist = true;
            }
            else
            {
                var preparedFop = PrepareFop(ticket, out var fopProblem);

                if (string.IsNullOrWhiteSpace(preparedFop) || fopProblem != null)
                {
                    ProblemDescription = fopProblem ?? "FOP build problem";
                    return false;
                }

                CommandText = $"TRFU/FP1{preparedFop}";
                answer = await CallAsync(context, ct).ConfigureAwait(false);
                _lastResponse = answer?.longTextString.textStringDetails.Split('\n');

                if (answer?.longTextString?.textStringDetails.Split("\n").Any(x => Regex.IsMatch(x, @"^FP\d?\s\w+")) == true)
                {
                    _fopExist = true;
                }
                else
                {
                    // The reply text is added to the message only when the reply is not a refund
                    // record screen.
                    ProblemDescription = "FOP problem" + (answer?.longTextString?.textStringDetails.IndexOf("REFUND RECORD", StringComparison.OrdinalIgnoreCase) >= 0 ? null : ": " + answer?.longTextString?.textStringDetails);
                    return false;
                }
            }
        }

        ProblemDescription = answer?.longTextString?.textStringDetails.IndexOf("REFUND RECORD", StringComparison.OrdinalIgnoreCase) >= 0 ? null : answer?.longTextString?.textStringDetails;

        var discrepancyBetweenFpAmountSAndRefundTotal = answer?.longTextString?.textStringDetails.IndexOf("DISCREPANCY BETWEEN FP AMOUNT(S) AND REFUND TOTAL", StringComparison.OrdinalIgnoreCase) >= 0 ? "DISCREPANCY BETWEEN FP AMOUNT(S) AND REFUND TOTAL" : null;

        if (!string.IsNullOrWhiteSpace(discrepancyBetweenFpAmountSAndRefundTotal))
        {
            ProblemDescription = discrepancyBetweenFpAmountSAndRefundTotal;

            // The tax-only retry is asked for only once, and only for a taxes-only refund whose FP
            // line was already set. _fopExist is cleared so the reopened record gets its FP line
            // again.
            if (_onlyTaxes && !_tryTaxOnlyMode.HasValue)
            {
                if (_fopExist)
                {
                    _fopExist = false;
                    _tryTaxOnlyMode = true;
                }
            }

            return false;
        }

        return answer?.longTextString?.textStringDetails.IndexOf("REFUND RECORD", StringComparison.OrdinalIgnoreCase) >= 0;
    }

    /// <summary>
    /// The FOP comes from ticket.FOP, or from OriginalFop when that is blank. A blank value gives
    /// "No FOP", and a value containing '*' or starting with "CC" gives "Credit Card in FOP".
    /// Otherwise the text after the last space or slash is used: "AB/CASH" gives "CASH", and "CASH"
    /// stays as it is. "CASH/" gives an empty string, which the caller rejects as "FOP build
    /// problem".
    /// </summary>
    string? PrepareFop(GdsTicket? ticket, out string? problem)
    {
        var fop = string.IsNullOrWhiteSpace(ticket?.FOP) ? ticket?.OriginalFop : ticket.FOP; // for refund

        fop = problem = fop?.Trim();

        (string?, string?) preparedFop =

            string.IsNullOrWhiteSpace(fop) ? (null, "No FOP") :

            fop.Contains('*') || fop.StartsWith("CC", StringComparison.OrdinalIgnoreCase) ? (null, "Credit Card in FOP") :

            fop.LastIndexOfAny([' ', '/']) is > -1 and { } i ? (fop[(i + 1)..].Trim(), null) :

            (fop, null);

        problem = preparedFop.Item2;

        return preparedFop.Item1;
    }

    /// <summary>
    /// "TAX UPDATE NOT PERMITTED" is checked first, then the FP amount discrepancy, and either one
    /// can ask for the tax-only retry. With neither present, the screen passes only if it shows
    /// "REFUNDABLE TAXES". Otherwise ProblemDescription holds the reply text, or "No reply" when
    /// the text is blank.
    /// </summary>
    public bool CheckTaxScreen(Command_CrypticReply? answer)
    {
        ProblemDescription = answer?.longTextString?.textStringDetails.IndexOf("TAX UPDATE NOT PERMITTED", StringComparison.OrdinalIgnoreCase) >= 0 ? "TAX UPDATE NOT PERMITTED" : null;

        if (string.IsNullOrWhiteSpace(ProblemDescription))
        {
            ProblemDescription = answer?.longTextString?.textStringDetails.IndexOf("DISCREPANCY BETWEEN FP AMOUNT(S) AND REFUND TOTAL", StringComparison.OrdinalIgnoreCase) >= 0 ? "DISCREPANCY BETWEEN FP AMOUNT(S) AND REFUND TOTAL" : null;
        }

        if (!string.IsNullOrWhiteSpace(ProblemDescription))
        {
            if (_onlyTaxes && !_tryTaxOnlyMode.HasValue)
            {
                if (_fopExist)
                {
                    _fopExist = false;
                    _tryTaxOnlyMode = true;
                }
            }
        }
        else
        {
            ProblemDescription = answer?.longTextString?.textStringDetails?.IndexOf("REFUNDABLE TAXES", StringComparison.OrdinalIgnoreCase) >= 0 ? null
                : string.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails) ? "No reply" : answer.longTextString.textStringDetails;
        }

        return string.IsNullOrWhiteSpace(ProblemDescription);
    }

    /// <summary>
    /// Success requires "OK - REFUND PROCESSED". Any other reply leaves its text in
    /// ProblemDescription, and the discrepancy message can also ask for the tax-only retry.
    /// </summary>
    public bool CheckFinalScreen(Command_CrypticReply? answer)
    {
        ProblemDescription = answer?.longTextString?.textStringDetails.IndexOf("OK - REFUND PROCESSED", StringComparison.OrdinalIgnoreCase) >= 0 ? null : answer?.longTextString?.textStringDetails;

        var discrepancyBetweenFpAmountSAndRefundTotal = answer?.longTextString?.textStringDetails.IndexOf("DISCREPANCY BETWEEN FP AMOUNT(S) AND REFUND TOTAL", StringComparison.OrdinalIgnoreCase) >= 0 ? "DISCREPANCY BETWEEN FP AMOUNT(S) AND REFUND TOTAL" : null;

        if (!string.IsNullOrWhiteSpace(discrepancyBetweenFpAmountSAndRefundTotal))
        {
            ProblemDescription = discrepancyBetweenFpAmountSAndRefundTotal;

            if (_onlyTaxes && !_tryTaxOnlyMode.HasValue)
            {
                if (_fopExist)
                {
                    _fopExist = false;
                    _tryTaxOnlyMode = true;
                }
            }

            return false;
        }

        return answer?.longTextString?.textStringDetails.IndexOf("OK - REFUND PROCESSED", StringComparison.OrdinalIgnoreCase) >= 0;
    }

    /// <summary>
    /// Whitespace must come before the T-number. The clarification part is optional: "  T2 10.00 AB
    /// XYZ 4.00" gives line T2, amount 10.00, code AB, clarification code XYZ and clarification
    /// amount 4.00.
    /// </summary>
    [GeneratedRegex(@"\s+(?<line>T\d+)\s+(?<amount>[\d\.]+)\s+(?<code>\w\w)(\s+((?<clrfCode>\w\w\w)\s?(?<clrfAmt>[\d\.]+)))?", RegexOptions.Compiled)]
    private static partial Regex TaxRegex();
}
