/*
 * Sends the HMPR terminal command, optionally suffixed with a day and month, and passes any
 * non-empty reply to CrypticMrFunction.LoadFullAnswerAsync, whose result replaces the reply. It
 * then walks the report lines one by one. Each line is tried against the two void patterns first,
 * and then against the full document-line pattern. Every match becomes a GdsDocSaleInfo record
 * through GetOrCreateAsync; the record is filled, saved, and its DocNo is added to the returned
 * list. The regexes are static, built lazily under one shared lock, and held in volatile fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
  /// <summary>
  /// Функция обработки ответа на команду перехода на страницу-отчет (по типу отчета)
  /// </summary>
  internal class CrypticSalesReportLoadingFunction : CrypticFunctionBase
  {
    /// <summary>
    /// One lock guards every lazy regex getter below; the volatile fields let the unlocked first
    /// check see a fully constructed instance.
    /// </summary>
    private static readonly object RegexLock = new object();
    private static volatile Regex _lineRegex;
    private static volatile Dictionary<Regex, string> _problemDetectionRegexes = null;

    /// <summary>
    /// Регулярка для строки документа в отчете
    /// </summary>
    private static Regex LineRegex
    {
      // Document line: three-digit airline code, type character E, D, N or space, ten-digit
      // number, optional three-digit conjunction with optional hyphen, up to 20 passenger
      // characters, fare with optional A/T suffix, tax, a commission containing a dot, and a
      // form-of-payment word.
      get
      {
        if (_lineRegex != null) return _lineRegex;
        lock (RegexLock)
        {
          // Checked again inside the lock because another thread may have built the regex between
          // the unlocked check and taking the lock.
          if (_lineRegex == null)
            _lineRegex = new Regex(@"(?<ac>[\d]{3})(?<type>[EDN\s])(?<doc>[\d]{10})(-?(?<conj>\d\d\d))?\s*(?<passenger>[\sA-Z\/-]{0,20})\s*(?<fare>[\d\.]+)[AT]?\s*(?<tax>[\d\.]*)\s*(?<comm>\d*\.\d*)?\s*(?<fop>\w*)"
              , RegexOptions.Compiled);
        }
        return _lineRegex;
      }
    }

    /// <summary>
    /// Регулярка для Currency
    /// </summary>
    private static volatile Regex _currencylineRegex;

    /// <summary>
    /// Регулярка для Currency
    /// </summary>
    private static Regex CurrencyLineRegex
    {
      get
      {
        if (_currencylineRegex != null) return _currencylineRegex;
        lock (RegexLock)
        {
          // Captures the three-character alphanumeric code after "CURRENCY CODE".
          if (_currencylineRegex == null)
            _currencylineRegex = new Regex(@"CURRENCY\s+CODE\s+(?<currency>[A-Z0-9]{3})"
                                           , RegexOptions.Compiled);
        }
        return _currencylineRegex;
      }
    }

    /// <summary>
    /// Регулярка для формирования Void/Return
    /// </summary>
    private static volatile Regex _lineVoidRegex;

    /// <summary>
    /// Регулярка for проверки на Void (до FARE)
    /// </summary>
    private static Regex LineVoidRegex
    {
      get
      {
        if (_lineVoidRegex != null) return _lineVoidRegex;
        lock (RegexLock)
        {
          // Matches a void line where VOID follows the passenger token directly, before any fare
          // column.
          if (_lineVoidRegex == null)
            _lineVoidRegex = new Regex(@"(?<ac>[\d]{3})(?<type>[EDN\s])(?<doc>[\d]{10})(-?(?<conj>\d\d\d))?\s*(?<passenger>[\w/-]*)\s*VOID"
              , RegexOptions.Compiled);
        }
        return _lineVoidRegex;
      }
    }

    /// <summary>
    /// Регулярка для формирования Void/Return №2 4.5.7
    /// </summary>
    private static volatile Regex _lineVoidRegex2;

    /// <summary>
    /// Регулярка for проверки на Void (после FARE)
    /// </summary>
    private static Regex LineVoidRegex2
    {
      get
      {
        if (_lineVoidRegex2 != null) return _lineVoidRegex2;
        lock (RegexLock)
        {
          // Matches VOID as a whitespace-delimited word anywhere after the document number, which
          // covers voids shown after the fare.
          if (_lineVoidRegex2 == null)
            _lineVoidRegex2 = new Regex(@"(?<ac>[\d]{3})(?<type>[EDN\s])(?<doc>[\d]{10})(-?(?<conj>\d\d\d))?.*\sVOID\s.*$",
                                                RegexOptions.Compiled);
        }
        return _lineVoidRegex2;
      }
    }

    /// <summary>
    /// Регулярка для формирования Refund
    /// </summary>
    private static volatile Regex _lineRfndRegex;

    /// <summary>
    /// Регулярка for проверки на Refund (после FARE)
    /// </summary>
    private static Regex LineRfndRegex
    {
      get
      {
        if (_lineRfndRegex != null) return _lineRfndRegex;
        lock (RegexLock)
        {
          // Refund marker, tested only against the line following a document line.
          if (_lineRfndRegex == null)
            _lineRfndRegex = new Regex(@" RFND- "
                  , RegexOptions.Compiled);
        }
        return _lineRfndRegex;
      }
    }

    /// <summary>
    /// Регулярка for поиска обменных билетов
    /// </summary>
    private static volatile Regex _exchRegex;

    /// <summary>
    /// Регулярка for поиска обменных билетов
    ///                   EX-E 05723401187-9
    /// </summary>
    private static Regex ExchRegex
    {
      get
      {
        if (_exchRegex != null) return _exchRegex;
        lock (RegexLock)
        {
          // Matches "EX-E" followed by 13 digits or asterisks.
          if (_exchRegex == null)
            _exchRegex = new Regex(@"EX-E\s+(?<doc>[\d*]{13})"
              , RegexOptions.Compiled);
        }
        return _exchRegex;
      }
    }

    /// <summary>
    /// Regular expressions for detecting problems in GT and their description
    /// </summary>
    private static Dictionary<Regex, string> ProblemDetectionRegexes
    {
      get
      {
        if (_problemDetectionRegexes != null) return _problemDetectionRegexes;
        lock (RegexLock)
        {
          // Flags a line that starts, after optional spaces, with a character that is neither '*'
          // nor a digit and is followed by an amount. The description is copied to the record of
          // the document line just above.
          if (_problemDetectionRegexes == null)
            _problemDetectionRegexes = new Dictionary<Regex, string>
                                       {
                                         {
                                           new Regex(@"^\s*[^\*\d](?<fare>[\d\.]+)\s*(?<fop>\w*)"
                                             , RegexOptions.Compiled), "Secondary FOP detected (not supported)"
                                         }
                                       };
        }
        return _problemDetectionRegexes;
      }
    }

    public CrypticSalesReportLoadingFunction(UapiSessionBase session) : base("HMPR", default, session, true, null)
    {
    }

    /// <summary>
    /// Only a reply with exactly two text lines yields error text, namely its first line. Any other
    /// shape returns null, which AnalyzeError treats as success.
    /// </summary>
    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
      if (response is {TerminalCommandResponse: {Text.Length: 2}})
      {
        return response.TerminalCommandResponse.Text[0];
      }
      return null;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
      _logger.Debug<string, string>("CrypticSalesReportLoadingFunction. AnalyzeError. errorText={ErrorText}; errorShortMessage={ErrorShortMessage}", errorText, errorShortMessage);

      // Non-blank text goes to the base analysis, and blank or null text is accepted as Ok.
      if (!string.IsNullOrWhiteSpace(errorText))
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

      return AnalyzeErrorResult.Ok();
    }

    /// <summary>
    /// Вызвать команду для перехода на страницу-отчет.
    /// </summary>
    public async Task<List<string>> CallHmprAsync(DataContext context, string sessionToken, DateTime? date, CancellationToken ct)
    {
      var function = BuildCommand(date);
      _logger.Debug<string>("CrypticSalesReportLoadingFunction. Before CallTerminalCommandAsync. function={Command}", function);
      var resp = await CallTerminalCommandAsync(context, sessionToken, function, ct).ConfigureAwait(false);
      // Only a non-empty reply is handed on to load further output.
      if (resp != null && resp.Length > 0)
      {
        var mrFunc = new CrypticMrFunction(_session as GalileoSession);
        resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
      }
      _logger.Debug<string>("CrypticSalesReportLoadingFunction. After CallTerminalCommandAsync; resp={Response}", resp == null || resp.Length == 0 ? "" : resp[0]);
      // A null reply returns null, while an empty array is still parsed and yields an empty list.
      if (resp != null)
      {
        return await ParseAnswerAndGetTicketNumbers(context, resp, date, ct).ConfigureAwait(false);
      }
      return null;
    }

    /// <summary>
    /// Parse GT response
    /// </summary>
    private async Task<List<string>> ParseAnswerAndGetTicketNumbers(DataContext context, string[] resp, DateTime? date, CancellationToken ct)
    {
      _logger.Debug<string>("CrypticSalesReportLoadingFunction. ParseAnswerAndGetTicketNumbers. resp={Response}", string.Join(", ", resp.Select(x => $"\"{x}\"")));
      var docNos = new List<string>();

      string docCur = null; // Currency from GT line (CURRENCY CODE RUB)

      for (var i = 0; i < resp.Length; i++)
      {
        var line = resp[i];

        // parse line with doc type
        if (docCur == null)
        {
          // Only the first currency line counts, because the check stops once docCur is set.
          var m = CurrencyLineRegex.Match(line);
          if (m.Success)
          {
            docCur = m.Groups["currency"].Value;
          }
        }

        // Void patterns are tried before LineRegex, so a line matching either is recorded as a
        // void and never parsed for amounts.
        var voidMatch = LineVoidRegex.Match(line);
        var voidMatch2 = LineVoidRegex2.Match(line);
        if (voidMatch.Success || voidMatch2.Success)
        {
          // When both void patterns match, the groups of the first are used.
          var voidMatchToUse = voidMatch.Success ? voidMatch : voidMatch2;

          // The key joins airline code and number, for example "555" and "1234567890" give
          // "5551234567890". Type D selects Emd, any other type selects Ticket, and type N is
          // passed as the final flag.
          var item = await GdsDocSaleInfo.GetOrCreateAsync(context, $"{voidMatchToUse.Groups["ac"].Value}{voidMatchToUse.Groups["doc"].Value}", GdsEnum.Galileo, _session.CurrentPCC, ct,
                         voidMatchToUse.Groups["type"].Success && voidMatchToUse.Groups["type"].Value == "D" ? GdsDocType.Emd : GdsDocType.Ticket, true,
                         voidMatchToUse.Groups["type"].Success && voidMatchToUse.Groups["type"].Value == "N").ConfigureAwait(false);
          await using (item.ConfigureAwait(false))
          {
            // An unmatched conj group yields an empty string, so Conj becomes "" rather than
            // staying null. Later passes then keep that value.
            if (item.Conj == null) item.Conj = voidMatchToUse.Groups["conj"].Value;

            item.Voided = true;
            // The void date is the report date, which may be null.
            item.VoidedDateUtc = date;

            await item.SaveAsync(context, true, ct).ConfigureAwait(false);
            docNos.Add(item.DocNo);
          }

          continue;
        }

        // parse line with doc type
        var m1 = LineRegex.Match(line);
        if (m1.Success)
        {
          var item = await GdsDocSaleInfo.GetOrCreateAsync(context, $"{m1.Groups["ac"].Value}{m1.Groups["doc"].Value}", GdsEnum.Galileo, _session.CurrentPCC, ct,
                         m1.Groups["type"].Success && m1.Groups["type"].Value == "D" ? GdsDocType.Emd : GdsDocType.Ticket, true,
                         m1.Groups["type"].Success && m1.Groups["type"].Value == "N").ConfigureAwait(false);
          await using (item.ConfigureAwait(false))
          {
            // Conj, Passenger and Fop are filled only when still null. Commission is overwritten
            // whenever its text parses.
            if (item.Conj == null) item.Conj = m1.Groups["conj"].Value;
            if (item.Passenger == null) item.Passenger = m1.Groups["passenger"].Value;
            if (decimal.TryParse(m1.Groups["comm"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var comm))
            {
              item.Commission = comm;
            }
            if (item.Fop == null) item.Fop = m1.Groups["fop"].Value;
            // A document counts as refunded only if the next line carries " RFND- ", so the last
            // line of the reply is never refunded.
            item.Refunded = i + 1 < resp.Length && LineRfndRegex.IsMatch(resp[i + 1]);
            // Refunded documents keep their earlier amounts. Tax is set only when it parses, and
            // Fare and Amount only when both parse: tax 20.00 and fare 100.00 give Amount 120.00.
            if (item.Refunded != true && decimal.TryParse(m1.Groups["tax"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var tax))
            {
              item.Tax = tax;
              if (decimal.TryParse(m1.Groups["fare"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var fare))
              {
                item.Fare = fare;
                item.Amount = tax + fare;
              }
            }

            // Overwritten on every match, so it stays null when no currency line has appeared yet.
            item.Currency = docCur;

            // With no matching pattern, FirstOrDefault returns a default pair whose Value is null,
            // and the record's description is left unchanged.
            var problemDescription = ProblemDetectionRegexes.FirstOrDefault(x => i + 1 < resp.Length && x.Key.IsMatch(resp[i + 1])).Value;
            if (!string.IsNullOrWhiteSpace(problemDescription)) item.ProblemDescription = problemDescription;

            await item.SaveAsync(context, true, ct).ConfigureAwait(false);
            docNos.Add(item.DocNo);
          }
          continue;
        }

        // Lines matching no pattern are only logged and skipped.
        _logger.Debug<string>("Unprocessed line: {Line}", line);
      }

      return docNos;
    }

    private string BuildCommand(DateTime? date)
    {
      var function = "HMPR";
      // Null, MinValue and MaxValue send the bare "HMPR". Otherwise the time is dropped and the
      // day, without a leading zero, is followed by the upper-cased English three-letter month,
      // for example "/5MAR".
      if (date.HasValue && date != DateTime.MaxValue && date != DateTime.MinValue)
        function += "/" + date.Value.Date.ToString("dMMM", CultureInfo.InvariantCulture).ToUpper();
      return function;
    }
  }
}
