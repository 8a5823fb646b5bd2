/*
 * Adds a Sabre miscellaneous segment with status GK to a booking, dated from the caller and
 * carrying free text, the count of non-infant passengers and a carrier code.
 * AddRetentionSegmentAsync stores these values in private properties, which CallServiceAsync reads
 * when it builds the request. AnalyzeError reacts to two kinds of Sabre message. On a DTE message
 * it moves SegDate back a day and asks for a repeat. On a "book no later than" message it records
 * NewDate, which AddRetentionSegmentAsync then uses for one more call.
 */
using System.Text.RegularExpressions;

using webservices.sabre;

using BrivoLio;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Добавление ретеншн сегмента
    /// </summary>
    public partial class AddRetentionSegmentFunction : SabreFunctionBase<MiscSegmentSellRS>
    {
        /// <summary>
        /// Counts day-back retries in AnalyzeError, which allows at most 7. Nothing here resets it,
        /// so the count carries over between calls on the same instance.
        /// </summary>
        private int Repeats { get; set; } = 0;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="session">Сессия Sabre</param>
        public AddRetentionSegmentFunction(SabreSession session)
            : base("MiscSegmentSellRQ", "MiscSegmentSellLLSRQ", GdsFunctionTypeEnum.Create, session, GdsBookingPartEnum.RetentionSegment)
        {
        }

        /// <summary>
        /// Set only when retries stop because the shifted date has reached DoNotAddAfter.
        /// </summary>
        public string? Note { get; set; }

        /// <summary>
        /// Выполняет запрос
        /// </summary>
        protected override Task<MiscSegmentSellRS?> CallServiceAsync(DataContext context)
        {
            // The date is sent as month-day with no year, so 2024-03-05 becomes "03-05".
            MiscSegmentSellRQ rq = new()
            {
                MiscSegment = new MiscSegmentSellRQMiscSegment
                            {
                                DepartureDateTime = SegDate.ToString("MM-dd"),
                                NumberInParty = PaxCount.ToString(),
                                Status = "GK",
                                Type = MiscSegmentSellRQMiscSegmentType.Item2,
                                OriginLocation = new MiscSegmentSellRQMiscSegmentOriginLocation { LocationCode = CityCode },
                                Text = Text,
                                VendorPrefs = new MiscSegmentSellRQMiscSegmentVendorPrefs() { Airline = new MiscSegmentSellRQMiscSegmentVendorPrefsAirline() { Code = AirlineCode } }
                            }
            };

            // The session must be a SabreSession, because it supplies the SOAP client and the
            // security header; any other session throws.
            if (SabreGdsSession is not SabreSession sess)
                throw new ApplicationException("_session is not SabreSession");

            MiscSegmentSellSoapBinding api = new() { Url = SabreSession.Backend.BaseUrl };

            return api.MiscSegmentSellRQAsync(sess.SessionSoapClient,
                                              rq,
                                              GetMessageHeader(),
                                              sess.GetSecurityHeader(),
                                              GetLogItem(context));
        }

        /// <summary>
        /// Возвращает текст ошибки из ответа GDS
        /// </summary>
        protected override string? GetErrorText(DataContext context, MiscSegmentSellRS reply)
        {
            // Returning null signals success. Otherwise the error text is built from
            // ApplicationResults.
            return reply.ApplicationResults.status == CompletionCodes.Complete
                ? null
                : GetErrors(reply.ApplicationResults);
        }

        /// <summary>
        /// Matches DTE when non-word characters stand on both sides, such as " DTE " or "-DTE-",
        /// but not inside a word such as "UPDTE".
        /// </summary>
        [GeneratedRegex("[^\\w]+DTE[^\\w]+")]
        private static partial Regex DteRegex();

        /// <summary>
        /// Анализирует текст ошибки с целью повторить операцию
        /// или сообщить пользователю.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, MiscSegmentSellRS reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
        {
            if (reply != null && reply.ApplicationResults.status == CompletionCodes.Complete)
                return AnalyzeErrorResult.Ok();

            // Takes the first message across all errors and system results that holds either the
            // restriction phrase or a DTE token. Each level is null-safe, so a missing part yields
            // null.
            var flt = reply?.ApplicationResults?.Error?
                            .SelectMany(x => x?.SystemSpecificResults ?? [])
                            .SelectMany(y => y?.Message ?? [])
                            .Where(z => z?.Value is not null
                                        && (z.Value.IndexOf("OTH RESTRICTIONS APPLY-BOOK OTH NO LATER THAN") >= 0
                                                || DteRegex().IsMatch(z.Value ?? "")))
                            .Select(z => z.Value)
                            .FirstOrDefault();

            if (flt is not null && DteRegex().IsMatch(flt) && Repeats < 7)
            {
                ++Repeats;

                // Every retry moves the date one day earlier, so 10 March becomes 9 March.
                SegDate = SegDate.AddDays(-1);

                // A null DoNotAddAfter makes this false, so retries go on. With DoNotAddAfter set
                // to 8 March, a shift from 9 to 8 March stops here.
                if (DoNotAddAfter >= SegDate)
                {
                    Note = "Retention segment was not added due to the existence of another retention segment with the same text or later date.";
                    return AnalyzeErrorResult.NoRepeat(flt);
                }

                return AnalyzeErrorResult.Repeat(errorText ?? "Unknown error");
            }

            // Reached for the restriction phrase, or for DTE once the 7 retries are used up.
            if (!string.IsNullOrWhiteSpace(flt))
            {
                // Captures the five letters or digits after the phrase and converts them against
                // the current UTC time.
                var match = Regex.Match(flt, @"OTH RESTRICTIONS APPLY-BOOK OTH NO LATER THAN (?<date>[\w\d]{5})");
                if (match.Groups["date"].Success)
                {
                    NewDate = SabreDatesHelper.ToDateTimeAfterReference(match.Groups["date"].Value, DateTime.UtcNow);
                }

                // No repeat is asked for here; AddRetentionSegmentAsync makes the one extra call
                // with NewDate.
                return AnalyzeErrorResult.NoRepeat(errorText);
            }

            // Any other error is left to the base class handling.
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Public so callers can read the date actually used after day shifts or a NewDate
        /// replacement.
        /// </summary>
        public DateTime SegDate { get; private set; }

        private string Text { get; set; } = null!;

        private int PaxCount { get; set; } = 0;

        private string CityCode { get; set; } = null!;

        private string AirlineCode { get; set; } = null!;

        private DateTime? NewDate { get; set; } = null!;

        private DateTime? DoNotAddAfter { get; set; } = null!;

        public async Task<bool> AddRetentionSegmentAsync(DataContext context, GdsBooking book, string cityCode, DateTime segDate, string freeText, DateTime? doNotAddAfter, CancellationToken ct)
        {
            DoNotAddAfter = doNotAddAfter;

            SegDate = segDate;
            Text = freeText;
            // Infants are excluded through an exact, case-sensitive match on "INF".
            PaxCount = book.GetPassengers(context, false)
                            .Count(x => !"INF".Equals(x.PaxType, StringComparison.Ordinal));

            CityCode = cityCode;
            var ac = book.GetIssuingCarrierCodes(context, false);

            // The carrier is used only when exactly one is found; with zero or several, "YY" is
            // sent.
            AirlineCode = ac.Length == 1
                            ? ac[0]
                            : "YY";

            MiscSegmentSellRS? answer = await CallAsync(context, ct).ConfigureAwait(false);

            if (NewDate is not null)
            {
                SegDate = NewDate.Value;
                // Cleared before the second call, so a NewDate set by that call is not acted on.
                NewDate = null;
                answer = await CallAsync(context, ct).ConfigureAwait(false);
            }

            // A null answer or an incomplete status gives false.
            return answer?.ApplicationResults.status == CompletionCodes.Complete;
        }
    }
}
