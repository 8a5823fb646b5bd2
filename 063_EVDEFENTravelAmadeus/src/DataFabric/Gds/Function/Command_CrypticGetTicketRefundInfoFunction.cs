/*
 * Reads the refund records of a ticket through Amadeus cryptic terminal commands and merges the
 * parsed amounts, refund date, agent sign, form of payment, IATA number and office into a
 * GdsRefundDataRow. GetInfoAsync sets the shared CommandText property before each CallAsync, and
 * CallServiceAsync wraps whatever that property holds into a Command_Cryptic request sent with the
 * session's SOAP headers. The first command is TRF with the ticket number. If its reply opens with
 * a refund record, that record is parsed directly; otherwise the reply is read as a list and each
 * REFD entry is opened with TRF/I-. Each record is followed by TRFT for the per-tax breakdown, and
 * TRFIG is sent once at the end. All reply parsing is line by line with generated regular
 * expressions.
 */
using System.Text.RegularExpressions;

using Serilog;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public partial class Command_CrypticGetTicketRefundInfoFunction : AmadeusFunctionBase<Command_CrypticReply>
{
  public Command_CrypticGetTicketRefundInfoFunction(AmadeusSession session) : base(nameof(Command_CrypticGetTicketRefundInfoFunction), GdsFunctionTypeEnum.GetTicketRefundInfo, session)
  {
  }

  /// <summary>
  /// Holds the cryptic command for the next service call and can only be set inside this class, so
  /// its value at the moment of CallAsync decides which command is sent.
  /// </summary>
  protected string CommandText { get; private set; }

  /// <summary>
  /// Sends the current CommandText as a cryptic entry with message function "F". It throws when
  /// ASession is null, before any endpoint or header work.
  /// </summary>
  protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
  {
    Command_Cryptic r_sess_cmd_crypt = new()
    {
      messageAction = new Command_CrypticMessageAction()
      {
        messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
        {
          messageFunction = "F",
        }
      },
      longTextString = new Command_CrypticLongTextString()
      {
        textStringDetails = CommandText
      }
    };

    // Labels the call with the command text, such as "TRFT", in place of the name given to the
    // constructor.
    FunctionName = CommandText;

    if (ASession is null) throw new ApplicationException("_session is not AmadeusSession");

    // The endpoint is the backend BaseUrl with WSAP appended as plain string concatenation.
    AmadeusWebServicesBinding aws = new()
    {
      Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
    };

    ASession.PrepareHeaders(context, out Session hdr_sess, out TransactionFlowLink hdr_trans_flow, out AMA_SecurityHostedUser hdr_ama_sech_user);

    var logItem = GetLogItem(context);


    return aws.Command_CrypticAsync(ASession!.SessionSoapClient, r_sess_cmd_crypt, hdr_sess, hdr_trans_flow, hdr_ama_sech_user, logItem, null);
  }

  /// <summary>
  /// Returns null for every reply, so no error text is taken from cryptic replies here.
  /// </summary>
  protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
  {
    return null;
  }

  /// <summary>
  /// Mutates the row passed in and returns that same instance on every path. Amounts on the row are
  /// only replaced under the merge rules below.
  /// </summary>
  public async Task<GdsRefundDataRow> GetInfoAsync(DataContext context, GdsRefundDataRow row, CancellationToken ct)
  {
    // The office of the session's current PCC supplies the currency for tax details and the time
    // zone used to turn refund dates into UTC.
    var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Amadeus, ((GdsSession)ASession).CurrentPCC, false, ct).ConfigureAwait(false);

    var currency = officeInfo.Currency;

    {
      _logger.Debug("RefundDetails. Start process {TicketNo}", row.TicketNo);
      // A ticket number without a dash gets one after its first three characters, so
      // "1761234567890" becomes "TRF176-1234567890". A number shorter than three characters throws
      // here.
      CommandText = "TRF" + (row.TicketNo.IndexOf("-", StringComparison.Ordinal) >= 0 ? row.TicketNo : row.TicketNo[..3] + "-" + row.TicketNo[3..]);
      var answer = await CallAsync(context, ct).ConfigureAwait(false);
      // An empty first reply returns the row untouched, and TRFIG is not sent in that case.
      if (string.IsNullOrWhiteSpace(answer?.longTextString.textStringDetails))
      {
        _logger.Warning("RefundDetails. No info for {TicketNo}", row.TicketNo);
        return row;
      }

      // Only the first line of the reply decides between a single record and a list of records.
      if ((answer.longTextString.textStringDetails.Split('\n')[0].IndexOf("REFUND RECORD", StringComparison.InvariantCulture)) >= 0)
      {
        _logger.Debug("RefundDetails. Found details for {TicketNo}", row.TicketNo);
        var (fareRefund, taxRefund, commission, fee, date, iata, agent, rest) = await ParseRefundDetailsResponse(context, answer.longTextString.textStringDetails, officeInfo, ct).ConfigureAwait(false);

        // IsDetailsEmpty is cleared only by a fare or tax amount; commission or fee alone leave it
        // set.
        if (fareRefund.HasValue || taxRefund.HasValue)
        {
          row.IsDetailsEmpty = false;
          _logger.Debug("RefundDetails. Found fare or tax refund info for {TicketNo}", row.TicketNo);
        }

        // A row amount is replaced when it is null or when a differing value was parsed. A null
        // amount with nothing parsed becomes 0. For example, an existing fare of 100 stays 100 if
        // no fare was found, and becomes 90 if 90 was parsed.
        if (row.FareRefundDecimal is null || (fareRefund.HasValue && row.FareRefundDecimal != fareRefund)) row.FareRefundDecimal = fareRefund ?? 0;
        // The new tax total keeps the currency of the previous TaxRefundTotal, or null if there
        // was none.
        if (row.TaxRefundTotalDecimal is null || (taxRefund.HasValue && row.TaxRefundTotalDecimal != taxRefund)) row.TaxRefundTotal = new MoneyValue(taxRefund ?? 0, row.TaxRefundTotal?.Currency);
        if (row.CommissionDecimal is null || (commission.HasValue && row.CommissionDecimal != commission)) row.CommissionDecimal = commission ?? 0;
        if (row.FeeDecimal is null || (fee.HasValue && row.FeeDecimal != fee)) row.FeeDecimal = fee ?? 0;

        // Date, agent, form of payment and IATA number only fill blanks, so values already on the
        // row are kept.
        if (!row.RefundDate.HasValue) row.RefundDate = date;
        if (string.IsNullOrWhiteSpace(row.Agent)) row.Agent = agent;
        if (string.IsNullOrWhiteSpace(row.Fop)) row.Fop = rest.Item1;
        if (string.IsNullOrWhiteSpace(row.Iata)) row.Iata = iata;

        // get additional tax info
        CommandText = "TRFT";
        // TRFT is sent right after the record display and returns the tax breakdown of that
        // record.
        answer = await CallAsync(context, ct).ConfigureAwait(false);
        if (string.IsNullOrWhiteSpace(answer?.longTextString.textStringDetails))
        {
          _logger.Warning("RefundDetails. Not found taxed details {TicketNo}", row.TicketNo);
        }
        else
        {
          // The whole TaxRefundDetails dictionary is replaced, not merged.
          row.TaxRefundDetails = ParseTaxRefundDetailsResponse(answer.longTextString.textStringDetails, currency);
        }
      }
      else
      {
        // Collects the sequence numbers of REFD entries and sets row.Office as a side effect.
        var lines = ParseRefundListResponse(answer.longTextString.textStringDetails, row);
        _logger.Debug("RefundDetails. Found {Count} lines with details for {TicketNo}", lines.Count, row.TicketNo);

        // With several records, a later record overwrites amounts that differ, but blank-only
        // fields keep the first record's values. TaxRefundDetails ends up holding the last
        // non-empty TRFT reply.
        foreach (var line in lines)
        {
          // A list sequence such as "01" gives the command "TRF/I-01".
          CommandText = "TRF/I-" + line;
          answer = await CallAsync(context, ct).ConfigureAwait(false);

          if (string.IsNullOrWhiteSpace(answer?.longTextString.textStringDetails))
          {
            continue;
          }

          _logger.Debug("RefundDetails. Found details for {TicketNo}", row.TicketNo);
          var (fareRefund, taxRefund, commission, fee, date, iata, agent, rest) = await ParseRefundDetailsResponse(context, answer.longTextString.textStringDetails, officeInfo, ct).ConfigureAwait(false);

          if (fareRefund.HasValue || taxRefund.HasValue)
          {
            row.IsDetailsEmpty = false;
            _logger.Debug("RefundDetails. Found fare or tax refund info for {TicketNo}", row.TicketNo);
          }

          if (row.FareRefundDecimal is null || (fareRefund.HasValue && row.FareRefundDecimal != fareRefund)) row.FareRefundDecimal = fareRefund ?? 0;
          if (row.TaxRefundTotalDecimal is null || (taxRefund.HasValue && row.TaxRefundTotalDecimal != taxRefund)) row.TaxRefundTotal = new MoneyValue(taxRefund ?? 0, row.TaxRefundTotal?.Currency);
          if (row.CommissionDecimal is null || (commission.HasValue && row.CommissionDecimal != commission)) row.CommissionDecimal = commission ?? 0;
          if (row.FeeDecimal is null || (fee.HasValue && row.FeeDecimal != fee)) row.FeeDecimal = fee ?? 0;

          if (!row.RefundDate.HasValue) row.RefundDate = date;
          if (string.IsNullOrWhiteSpace(row.Agent)) row.Agent = agent;
          if (string.IsNullOrWhiteSpace(row.Fop)) row.Fop = rest.Item1;
          if (string.IsNullOrWhiteSpace(row.Iata)) row.Iata = iata;

          // get additional tax info
          CommandText = "TRFT";
          answer = await CallAsync(context, ct).ConfigureAwait(false);

          if (string.IsNullOrWhiteSpace(answer?.longTextString.textStringDetails))
          {
            _logger.Warning("RefundDetails. Not found taxed details {TicketNo}", row.TicketNo);
          }
          else
            row.TaxRefundDetails = ParseTaxRefundDetailsResponse(answer.longTextString.textStringDetails, currency);
        }
      }

      // Ignore cryptic stak TRFIG.
      // The command makes another record as part of the stack’s multi-transaction.
      // We do not want to make redundant records on sessions

      CommandText = "TRFIG";

      // The TRFIG reply is ignored. It is sent after either branch, but only when the first TRF
      // reply had content.
      await CallAsync(context, ct).ConfigureAwait(false);

      // Both exits return the same row; they differ only in what is logged.
      if (row.IsDetailsEmpty)
      {
        _logger.Warning("RefundDetails. Details is empty {TicketNo}", row.TicketNo);
        return row;
      }

      _logger.Debug("RefundDetails. Yes! We have refund details for {TicketNo}", row.TicketNo);

      return row;
    }
  }

  /// <summary>
  /// Matches list lines that start with whitespace, a two-digit sequence, a type word and one more
  /// word, followed by an optional tail whose later word is captured as the office.
  /// </summary>
  [GeneratedRegex(@"^\s+(?<seq>\d{2})\s+(?<type>\w+)\s+\w+\s+(([\w\/ ]{1,20})?\s+(?<office>\w+)?.*)?$", RegexOptions.Compiled)]
  private static partial Regex RefundListRegEx();

  private List<string> ParseRefundListResponse(string response, GdsRefundDataRow row)
  {
    var result = new List<string>();

    foreach (var line in response.Split('\n'))
    {
      var match = RefundListRegEx().Match(line);
      // The type check is an ordinal, case-sensitive comparison with "REFD".
      if (!match.Success || !match.Groups["type"].Value.Equals("REFD"))
      {
        continue;
      }

      result.Add(match.Groups["seq"].Value);
      // Each matching REFD line overwrites row.Office, so the last entry with an office wins.
      if(match.Groups["office"].Success) row.Office = match.Groups["office"].Value;
    }

    return result;
  }

  /// <summary>
  /// These amount patterns accept only digits and dots, so a thousands separator ends the number
  /// early.
  /// </summary>
  [GeneratedRegex(@"FARE REFUND\s+(?<sum>[\d\.]+)", RegexOptions.Compiled)]
  private static partial Regex RefundFareRegEx();

  [GeneratedRegex(@"CP\s+CANX\s+FEE\s+(?<sum>[\d\.]+)", RegexOptions.Compiled)]
  private static partial Regex RefundFeeRegEx();

  [GeneratedRegex(@"MF\s+MISC\s+FEE\s+(?<sum>[\d\.]+)", RegexOptions.Compiled)]
  private static partial Regex RefundMiscFeeRegEx();

  [GeneratedRegex(@"FM\s+COMMISSION\s+(?<sum>[\d\.]+)", RegexOptions.Compiled)]
  private static partial Regex RefundCommissionRegEx();

  [GeneratedRegex(@"TAX REFUND\s+(?<sum>[\d\.]+)", RegexOptions.Compiled)]
  private static partial Regex RefundTaxRegEx();

  /// <summary>
  /// Matches the refund record line with an optional dash and 6 to 8 digit IATA number, then a
  /// two-character agent sign, a slash and a seven-character date. If no IATA number is present,
  /// the group yields an empty string.
  /// </summary>
  [GeneratedRegex(@"REFUND RECORD.*?(\w{1,3}-(?<iata>\d{6,8}))?\s*(?<as>\w{2})\/(?<refdate>\w{7})", RegexOptions.Compiled)]
  private static partial Regex RefundDateRegEx();

  [GeneratedRegex(@"FP\d\s+(?<fop>.+)$", RegexOptions.Compiled)]
  private static partial Regex RefundFopRegEx();

  /// <summary>
  /// Scans every line of a record display. Amounts and refund-line fields keep their first match,
  /// while form-of-payment lines are all collected. The form of payment comes back in a one-element
  /// ValueTuple.
  /// </summary>
  private async Task<(decimal? fareRefund, decimal? taxRefund, decimal? commission, decimal? fee, DateTime? date, string iata, string agent, ValueTuple<string> rest)> ParseRefundDetailsResponse(DataContext context, string response, GdsOfficeInfo office, CancellationToken ct)
  {
    decimal? fareRefund = null;
    decimal? taxRefund = null;
    decimal? commission = null;
    decimal? fee = null;
    DateTime? date = null;
    string agent = null;
    string fop = "";
    string iata = null;
    foreach (var line in response.Split('\n'))
    {
      var fareMatch = RefundFareRegEx().Match(line);
      var taxMatch = RefundTaxRegEx().Match(line);
      var commissionMatch = RefundCommissionRegEx().Match(line);
      var feeMatch = RefundFeeRegEx().Match(line);
      var miscFeeMatch = RefundMiscFeeRegEx().Match(line);
      var asDateMatch = RefundDateRegEx().Match(line);
      var fopDateMatch = RefundFopRegEx().Match(line);

      if (!date.HasValue && asDateMatch.Success)
      {
        // The parsed record date is moved forward by one minute and converted from office time to
        // UTC.
        date = await office.ToUtcTimeAsync(context, AmadeusDateHelper.GetDate(asDateMatch.Groups["refdate"].Value).AddMinutes(1), ct).ConfigureAwait(false);
      }

      if (string.IsNullOrWhiteSpace(agent) && asDateMatch.Success)
      {
        agent = asDateMatch.Groups["as"].Value;
      }

      // An empty IATA value from an earlier match still counts as blank, so a later matching line
      // can fill it.
      if (string.IsNullOrWhiteSpace(iata) && asDateMatch.Success)
      {
        iata = asDateMatch.Groups["iata"].Value;
      }

      if (!fareRefund.HasValue && fareMatch.Success)
      {
        if (decimal.TryParse(fareMatch.Groups["sum"].Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal tmp_sum))
        {
          fareRefund = tmp_sum;
        }
      }

      if (!taxRefund.HasValue && taxMatch.Success)
      {
        if (decimal.TryParse(taxMatch.Groups["sum"].Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal tmp_sum))
        {
          taxRefund = tmp_sum;
        }
      }

      if (!commission.HasValue && commissionMatch.Success)
      {
        if (decimal.TryParse(commissionMatch.Groups["sum"].Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal tmp_sum))
        {
          commission = tmp_sum;
        }
      }

      // The first line with a cancel fee or a misc fee sets the fee, summing both when they share
      // that line. For example, 25.00 and 5.00 on one line give 30.00, but on separate lines only
      // 25.00 is used. A match whose number fails to parse still leaves the fee at 0.
      if (!fee.HasValue && (feeMatch.Success || miscFeeMatch.Success))
      {
        fee ??= 0;
        if (feeMatch.Success && decimal.TryParse(feeMatch.Groups["sum"].Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal tmp_sum))
        {
          fee += tmp_sum;
        }
        if (miscFeeMatch.Success && decimal.TryParse(miscFeeMatch.Groups["sum"].Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal tmp_mf_sum))
        {
          fee += tmp_mf_sum;
        }
      }

      if (fopDateMatch.Success)
      {
        // Each FP line is appended after "; ", so lines A and B build "; A; B".
        fop += "; " + fopDateMatch.Groups["fop"].Value;
      }
    }

    // Trimming ';' and ' ' turns "; A; B" into "A; B", and a record with no FP lines gives an
    // empty string.
    return (fareRefund, taxRefund, commission, fee, date, iata, agent, new(fop.Trim(';', ' ')));
  }

  /// <summary>
  /// Tax lines start with whitespace, then a sequence word, an amount and the tax code captured as
  /// type.
  /// </summary>
  [GeneratedRegex(@"^\s+(?<seq>\w+)\s+(?<sum>[\d\.]+)\s+(?<type>\w+)", RegexOptions.Compiled)]
  private static partial Regex RefundTaxDetailsRegEx();

  private static readonly string[] TaxRefundStartPhrases = ["UNUSED TAXES", "REFUNDABLE TAX"];

  /// <summary>
  /// Skips every line up to and including the first line that contains a start phrase, then reads
  /// matching tax lines after it. With no start phrase, the result is an empty dictionary.
  /// </summary>
  private Dictionary<string, MoneyValue> ParseTaxRefundDetailsResponse(string response, string currency)
  {
    var result = new Dictionary<string, MoneyValue>();
    bool is_record = false;
    foreach (var line in response.Split('\n'))
    {
      if (!is_record)
      {
        if (TaxRefundStartPhrases.Any(x => line.Contains(x)))
        {
          is_record = true;
        }
        continue;
      }

      var match = RefundTaxDetailsRegEx().Match(line);
      if (!match.Success)
      {
        continue;
      }

      if (decimal.TryParse(match.Groups["sum"].Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal sum))
      {
        // Repeated tax codes are added together with MoneyValue addition, so two "YQ" lines of 10
        // and 5 give 15 in the office currency.
        if (result.ContainsKey(match.Groups["type"].Value))
        {
          result[match.Groups["type"].Value] += new MoneyValue(sum, currency);
        }
        else
        {
          result[match.Groups["type"].Value] = new MoneyValue(sum, currency);
        }
      }
    }

    return result;
  }
}
