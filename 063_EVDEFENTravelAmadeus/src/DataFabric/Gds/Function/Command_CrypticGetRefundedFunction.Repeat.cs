/*
 * Fetches refunded Amadeus tickets for one day or a date range by sending a cryptic report command
 * and turning the text report into GdsRefundDataRow objects. GetRefundedAsync builds the command
 * into _cmd before calling CallAsync, and CallServiceAsync puts whatever _cmd holds into the
 * request. The first reply screen is passed to Command_CrypticMdFunction, whose returned lines are
 * the ones parsed. Each line is matched against one of two report layouts, and the `type` field
 * remembers which layout matched first, so that choice carries over to later lines and later calls
 * on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Logger = EVDEFEN.Travel.DataFabric.Gds.Logger;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Вывод информации о возвратах из Gds
    /// </summary>
    public partial class Command_CrypticGetRefundedFunction : AmadeusFunctionBase<webservices.amadeus.Command_CrypticReply>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="session">Сессия Gds</param>
        public Command_CrypticGetRefundedFunction(AmadeusSession session)
            : base("Command_CrypticGetRefundedFunction", GdsFunctionTypeEnum.Cryptic, session, GdsBookingPartEnum.Other)
        {
        }

        /// <summary>
        /// Command text sent by CallServiceAsync; it stays null until GetRefundedAsync assigns it,
        /// so it must be set before CallAsync.
        /// </summary>
        private string _cmd;

        /// <summary>
        /// Выполнить запрос к Gds
        /// </summary>
        protected override Task<webservices.amadeus.Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            var request = new webservices.amadeus.Command_Cryptic()
            {
                messageAction = new webservices.amadeus.Command_CrypticMessageAction()
                {
                    messageFunctionDetails = new webservices.amadeus.Command_CrypticMessageActionMessageFunctionDetails()
                    {
                        messageFunction = "F"
                    }
                },
                longTextString = new webservices.amadeus.Command_CrypticLongTextString()
                {
                    textStringDetails = _cmd
                }
            };

            // FunctionName is replaced by the actual command text on every call.
            FunctionName = _cmd;
            // The pattern both checks and casts: any session that is not an AmadeusSession throws
            // ApplicationException before a request is sent.
            if (ASession is not AmadeusSession amadeusSession)
                throw new ApplicationException("_session is not AmadeusSession");

            // The endpoint is the backend BaseUrl followed directly by WSAP, with no separator
            // added.
            var binding = new webservices.amadeus.AmadeusWebServicesBinding
                          {
                              Url = amadeusSession.Backend.BaseUrl + amadeusSession.Backend.WSAP
                          };
            ASession.PrepareHeaders(context, out var headerSession,
                out var headerTransactionLink, out var headerSecurityHostedUser);

            var getLog = GetLogItem(context); // Здесь нельзя пользоваться context в другом потоке.
            return binding.Command_CrypticAsync(ASession.SessionSoapClient, request,
                                                headerSession, headerTransactionLink, headerSecurityHostedUser,
                                                getLog);
        }

        /// <summary>
        /// Текст ошибки из ответа Gds
        /// </summary>
        protected override string GetErrorText(DataContext context, webservices.amadeus.Command_CrypticReply reply)
        {
            // No error text is ever taken from the reply. Host messages stay in the response text
            // and are handled by GetRefundedAsync and the line parser.
            return null;
        }

        /// <summary>
        /// Выполнить. Вывести данные по отмененным авиабилетам
        /// </summary>
        /// <param name="context">Контекст БД</param>
        /// <param name="startDateTime">Дата отмены с</param>
        /// <param name="ct"></param>
        /// <param name="endDateTime">Дата отмены по</param>
        public async Task<List<GdsRefundDataRow>> GetRefundedAsync(DataContext context, DateTime startDateTime,
                                                                   DateTime? endDateTime, CancellationToken ct)
        {
            // Without an end date, the given start date is discarded too: both become today's date
            // in the office's home city, so a single day is queried.
            if (!endDateTime.HasValue)
            {
                var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Amadeus, _session.CurrentPCC, false, ct).ConfigureAwait(false);
                var now = (await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false)).Now(context).Date;
                endDateTime = startDateTime = now;
            }

            // For example, a 5 March start and 7 March end give "TJQ/SOF/QTX-REFD/D-05MAR07MAR".
            _cmd = BuildCommand(startDateTime, endDateTime);

            var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
            var response = answer?.longTextString?.textStringDetails;
            // A reply with no text gives null, which callers can tell apart from an empty list.
            if (response == null)
                return null;
            // "NO DATA FOUND" anywhere in the first screen means an empty list, and no further
            // screens are loaded.
            if (response.Contains("NO DATA FOUND"))
                return new List<GdsRefundDataRow>();

            // The split first screen goes to Command_CrypticMdFunction on the same session, and
            // its result replaces the lines that are parsed.
            var CrypticMdFunction = new Command_CrypticMdFunction(ASession);
            var responseLines = response.Split('\n');
            responseLines = await CrypticMdFunction.LoadFullAnswerAsync(responseLines, context, ct).ConfigureAwait(false);

            return await this.ParseResponseAsync(context, responseLines, ct).ConfigureAwait(false);
        }

        private string BuildCommand(DateTime startDateTime, DateTime? endDateTime)
        {
            var tmp = $"TJQ/SOF/QTX-REFD/D-";
            // Dates are compared as full DateTime values, so two different times on the same day
            // still produce a two-date range such as 05MAR05MAR.
            if (endDateTime == null || endDateTime.Value == startDateTime)
                tmp += $"{startDateTime.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()}";
            else
                tmp +=
                    $"{startDateTime.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()}{endDateTime.Value.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()}";

            return tmp;
        }


        /// <summary>
        /// Регулярное выражение для поиска информации о вернутом билете
        /// </summary>
        /// <remarks>
        /// SEQ/CHG  ISSUE-DATE        AL   DOCNUM       TOTAL/A      TAX/T     FEE      COMM  FP PAX          AS              PNR    STATUS 
        /// </remarks>
        [GeneratedRegex("^(?<seqno>\\w{5,8})\\s+(?<al>\\d{3})\\s+(?<docnum>\\d{10})\\s+(?<total>-?\\d+\\.\\d+)\\s{0,5}(?<tax>-?\\d+\\.((\\d{0,3})|([^\\s]{0,3})))\\s+(?<fee>-?\\d+\\.\\d+)\\s+(?<commission>-?\\d+\\.\\d+)\\s+(?<fp>\\w{2})\\s+(?<pax>.{8})\\s+(?<as>[^\\s]*)\\s+(?<pnr>\\w{6})\\s+(?<status>[^\\s]*)$", RegexOptions.Compiled, 20000)]
        private static partial Regex ReportRegEx();

        /// <summary>
        /// Регулярное выражение для поиска информации о вернутом билете
        /// </summary>
        // 23 CHG GRP ISSUED SEQ/       AL DOCNUM      TOTAL/V    VAT     TAX FVH PAX          AS             PNR    STATUS
        [GeneratedRegex("^(?<issued>\\w{5})\\s+(?<seqno>\\w{5,8})\\s+(?<al>\\d{3})\\s+(?<docnum>\\d{10})\\s+(?<total>-[\\d\\.]+)\\s{0,5}((?<vat>-?[\\d\\.]+)|([\\s]{0,3}))\\s+((?<tax>-?[\\d\\.]+)|([\\s]{0,3}))\\s+(?<commission>-?[\\d+\\.]+)\\s+(?<pax>[^\\s]*)\\s+(?<as>[^\\s]*)\\s+(?<pnr>\\w{6})\\s+(?<status>[^\\s]*)$", RegexOptions.Compiled, 20000)]
        private static partial Regex Report2RegEx();

        /// <summary>
        /// All rows take the currency of the current office, and the report text is not read for a
        /// currency.
        /// </summary>
        private async Task<List<GdsRefundDataRow>> ParseResponseAsync(DataContext context, string[] response, CancellationToken ct)
        {
            var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Amadeus, ASession.CurrentPCC, false, ct).ConfigureAwait(false);
            var currency = officeInfo.Currency;

            var ret = new List<GdsRefundDataRow>();
            // This guard only matches a first line that is exactly "NO DATA FOUND"; other lines
            // without a match are skipped below.
            if (response == null || response.Length == 0 || response[0] == "NO DATA FOUND")
                return ret;

            foreach (var line in response)
            {
                // Header, separator and total lines fail both patterns and are skipped.
                var m = GetMatch(line);
                if (!m.Success)
                {
                    continue;
                }

                // Amounts are parsed with US number formatting, rounded to two places and made
                // positive, so a refund commission of "-15.00" is stored as 15.00. Text that does
                // not parse gives null.
                decimal? commission = decimal.TryParse(m.Groups["commission"].Value, NumberStyles.Any, CultureDomain.USACultureInfo, out var val) ? Math.Abs(decimal.Round(val, 2)) : null;
                // The second layout has no fee or fp group, so for its lines the fee is null and
                // Fop is an empty string.
                decimal? fee = decimal.TryParse(m.Groups["fee"].Value, NumberStyles.Any, CultureDomain.USACultureInfo, out val) ? Math.Abs(decimal.Round(val, 2)) : null;

                // The ticket number is the 3-digit airline code followed by the 10-digit document
                // number, e.g. "123" + "4567890123" gives "1234567890123".
                var row = new GdsRefundDataRow(
                    m.Groups["al"].Value + m.Groups["docnum"].Value,
                    false,
                    currency,
                    GdsEnum.Amadeus,
                    RefundStatusEnum.ReturnedWithoutIvoluteAdjustment)
                          {
                              Commission = commission != null ? new MoneyValue(commission, currency) : null, // Размер комиссии
                              Fee = fee != null ? new MoneyValue(fee, currency) : null,                      // Взимание сервиса
                              Fop = m.Groups["fp"].Value,                                                // Способ платежа
                              Pnr = m.Groups["pnr"].Value,
                              Pax = m.Groups["pax"].Value,
                              Agent = m.Groups["as"].Value
                          };

                // Only the first line seen for each ticket number is kept. The check scans the
                // whole list each time, so the cost grows with the square of the row count.
                if (ret.All(x => x.TicketNo != row.TicketNo))
                    ret.Add(row);
            }

            return ret;
        }



        // Чтобы не делать проверку на каждую входную строку различными match-ами
        // Определим, какой вариант строки будет на выходе таблицы
        int type = 0;

        /// <summary>
        /// While `type` is 0, each line is tried against the first layout and then the second.
        /// After the first success, only that layout is used for the rest of this report and for
        /// later calls on this instance.
        /// </summary>
        private Match GetMatch(string line)
        {
            switch (type)
            {
                case 1:
                    return ReportRegEx().Match(line);
                case 2:
                    return Report2RegEx().Match(line);
            }

            // The first layout is preferred when a line could match both.
            var m = ReportRegEx().Match(line);
            if (m.Success)
            {
                type = 1;
                return m;
            }

            // When neither pattern matches, the failed second-layout match is returned and `type`
            // stays 0, so the next line is tried against both again.
            m = Report2RegEx().Match(line);
            if (m.Success)
            {
                type = 2;
            }
            return m;
        }
    }
}
