/*
 * Adds one passive segment with a linked free-text remark to an existing reservation through the
 * passive reservation service, for Apollo and Galileo sessions only. AddRetentionSegmentAsync
 * stores the city, date, text, passengers, locator and universal record in private properties,
 * then runs the base call, which builds the request in CallServiceAsync and FillRequest from that
 * stored state. GetErrorText and AnalyzeError turn response messages into an error text and a
 * retry decision, and one known error changes the group sent on the next attempt. After a reply,
 * the returned universal record is processed into a booking, which is searched for a matching
 * miscellaneous segment to confirm the insertion.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;
    using System.Threading;

    /// <summary>
    /// Добавление пассивного сегмента в существующий PNR. Поддерживается в 1G и 1V
    /// </summary>
    public class PassiveCreateReservationFunction : UapiFunctionBase<webservices.travelport.PassiveCreateReservationRsp>
    {
        /// <summary>
        /// Inputs for the next request, set by AddRetentionSegmentAsync; FillRequest reads them, so
        /// they must be set before any call is made.
        /// </summary>
        private DateTime SegDate { get; set; }
        private string Text { get; set; }
        private string CityCode { get; set; }
        private webservices.travelport.UniversalRecord Record { get; set; }
        private GdsPassenger[] Paxes { get; set; }
        private string Pnr { get; set; }
        /// <summary>
        /// Set by AnalyzeError when the error text reports a concurrent update or a wrong version;
        /// it is never cleared here, so it stays true on this instance after the first such error.
        /// </summary>
        public bool RereadUniversalRecord { get; private set; }
        /// <summary>
        /// Galileo segment group; it stays null until AnalyzeError sees the identical-segments
        /// group error, and is then "0" on the retried request.
        /// </summary>
        private string _group;

        /// <summary>
        /// Adding segment. Works for 1V and 1G.
        /// </summary>
        /// <param name="session"></param>
        public PassiveCreateReservationFunction(UapiSessionBase session)
            : base("PassiveCreateReservation", GdsFunctionTypeEnum.Create, session)
        {
        }

        /// <summary>
        /// Filling and executing request PassiveCreateReservationReq
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override Task<webservices.travelport.PassiveCreateReservationRsp> CallServiceAsync(DataContext context)
        {
            // The request is rebuilt from the current properties on every call, so a retry after
            // AnalyzeError picks up a changed group.
            var req = FillRequest();
            // The endpoint is the backend base URL plus only the last path segment of the literal,
            // which is the service name, because Split('/').Last() drops everything in front of
            // it.
            var serviceBinding = new webservices.travelport.PassiveReservationServiceBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/PassiveService".Split('/').Last()
            };
            return serviceBinding.ServiceAsync(UapiSession.SessionSoapClient, req, new webservices.travelport.SupportedVersions(), GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Filling request PassiveCreateReservationReq
        /// </summary>
        /// <returns></returns>
        private webservices.travelport.PassiveCreateReservationReq FillRequest()
        {
            var req = new webservices.travelport.PassiveCreateReservationReq();
            req.PrepareRequest(UapiSession);
            req.ProviderCode = UapiSession.GdsCode;
            // The provider locator and the universal record locator identify the reservation, and
            // the record version is sent with them; locator and version are null when no record is
            // passed.
            req.ProviderLocatorCode = Pnr;
            req.UniversalRecordLocatorCode = Record?.LocatorCode;
            req.Version = Record?.Version;
            req.ContinuityCheckOverride = new webservices.travelport.ContinuityCheckOverride1() { Value = "Yes" };
            // One 32-character hex key without hyphens is shared by the passive segment and its
            // remark, so the remark's PassiveSegmentRef points at that segment.
            var key = Guid.NewGuid().ToString("N");
            // The array is sized to all passengers, while i advances only for entries that are
            // filled.
            req.BookingTraveler = new webservices.travelport.BookingTraveler1[Paxes.Length];
            var i = 0;
            if (Record != null)
            {
                webservices.travelport.BookingTraveler1 bt;
                foreach (var pax in Paxes)
                {
                    // With a record, each passenger is matched by PaxIndex against the record's
                    // traveler keys, and the traveler data, including suffix and middle name, is
                    // copied from the record rather than from the booking.
                    bt = Record.BookingTraveler.FirstOrDefault(x => x.Key == pax.PaxIndex);
                    if (bt == null)
                    {
                        continue;
                    }

                    req.BookingTraveler[i] = new webservices.travelport.BookingTraveler1
                    {
                        Key = bt.Key,
                        TravelerType = bt.TravelerType,
                        BookingTravelerName = new webservices.travelport.BookingTravelerName1
                        {
                            Prefix = bt.BookingTravelerName.Prefix,
                            Suffix = bt.BookingTravelerName.Suffix,
                            First = bt.BookingTravelerName.First,
                            Last = bt.BookingTravelerName.Last,
                            Middle = bt.BookingTravelerName.Middle
                        }
                    };
                    i += 1;
                }
            }
            else
            {
                // Without a record, travelers are built from the booking passengers alone, keyed
                // by PaxIndex, with no suffix or middle name.
                foreach (var pax in Paxes)
                {
                    req.BookingTraveler[i] = new webservices.travelport.BookingTraveler1
                    {
                        Key = pax.PaxIndex,
                        TravelerType = pax.PaxType,
                        BookingTravelerName = new webservices.travelport.BookingTravelerName1
                        {
                            Prefix = pax.NamePrefix,
                            First = pax.FirstName,
                            Last = pax.LastName
                        }
                    };
                    i += 1;
                }
            }

            // Apollo and Galileo differ in segment status, segment type and remark type, and only
            // Galileo sends a group; any other GDS type throws NotImplementedException before a
            // request is sent.
            switch (UapiSession.GDSType)
            {
                case GdsEnum.Apollo:
                    req.PassiveSegment = new webservices.travelport.PassiveSegment[]
                    {
                        new webservices.travelport.PassiveSegment
                        {
                            // The date is sent as a four-digit year, month and day joined by
                            // hyphens, with the time of day dropped.
                            SupplierCode = "ZZ",
                            Status = "MK",
                            StartDate = SegDate.ToString("yyyy-MM-dd"),
                            Origin = CityCode,
                            NumberOfItems = "1",
                            SegmentType = "Miscellaneous",
                            Key = key
                        }
                    };

                    req.PassiveRemark = new webservices.travelport.PassiveRemark[]
                    {
                        new webservices.travelport.PassiveRemark()
                        {
                            PassiveSegmentRef = key,
                            Type = "AN",
                            Text = Text
                        }
                    };
                    break;

                case GdsEnum.Galileo:
                    req.PassiveSegment = new webservices.travelport.PassiveSegment[]
                    {
                        new webservices.travelport.PassiveSegment()
                        {
                            // Group is null on the first attempt and "0" after the group error has
                            // been analysed.
                            SupplierCode = "ZZ",
                            Status = "AK",
                            StartDate = SegDate.ToString("yyyy-MM-dd"),
                            Origin = CityCode,
                            NumberOfItems = "1",
                            SegmentType = "TUR",
                            Key = key,
                            Group = _group
                        }
                    };

                    req.PassiveRemark = new webservices.travelport.PassiveRemark[]
                    {
                        new webservices.travelport.PassiveRemark()
                        {
                            PassiveSegmentRef = key,
                            Type = "text",
                            Text = Text
                        }
                    };
                    break;

                default:
                    throw new NotImplementedException();
            }

            return req;
        }

        /// <summary>
        /// Method collects error message by response
        /// </summary>
        /// <param name="reply">response object</param>
        /// <returns>error message</returns>
        protected override string GetErrorText(DataContext context, webservices.travelport.PassiveCreateReservationRsp reply)
        {
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                // Error texts are joined with CRLF; warnings are joined the same way, each
                // prefixed "Warning: ", and information messages are only logged.
                var errors = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Error).ToArray();
                var first = string.Join("\r\n", errors.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, first);
                var warnings = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Warning);
                var second = string.Join("\r\n", warnings.Select(e => "Warning: " + e.Value));
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, second);
                var info = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Information);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", info.Select(e => e.Value)));
                // A text is returned only when some error text is non-blank, so warnings alone
                // yield null; when errors exist, the warnings are appended after a single "\n".
                if (!string.IsNullOrWhiteSpace(first))
                {
                    return first + (!string.IsNullOrWhiteSpace(second) ? "\n" + second : string.Empty);
                }
            }

            return null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.PassiveCreateReservationRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // Checks run in this order and the first one that returns wins; the version error only
            // sets the flag and falls through to the later checks and the base analysis.
            if (errorText?.IndexOf("Universal record is being updated by another user or wrong version retrieved.") >= 0)
            {
                RereadUniversalRecord = true;
            }
            if (errorText?.IndexOf("Booking Travelers need to match for the same host PNR reservation") >= 0)
            {
                return AnalyzeErrorResult.NoRepeat(errorText);
            }
            // Setting the group to "0" and asking for a repeat makes the rebuilt request carry
            // that group for the identical segments.
            if (errorText?.IndexOf("Identical passiveSegments must have same group number") >= 0)
            {
                _group = "0";
                return AnalyzeErrorResult.Repeat(errorText);
            }
            // These texts count as success; any error text containing "OK " with its trailing
            // space is accepted, wherever it appears.
            if (errorText?.IndexOf("CHECK ITINERARY/MODIFY BOOKING") >= 0)
            {
                return AnalyzeErrorResult.Ok();
            }
            if (errorText?.IndexOf("OK ") >= 0)
            {
                return AnalyzeErrorResult.Ok();
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Добавить пассивный сегмент в PNR
        /// </summary>
        public async Task<bool> AddRetentionSegmentAsync(DataContext context, string cityCode, DateTime segDate, string text, GdsBooking booking, webservices.travelport.UniversalRecord record, CancellationToken ct)
        {
            // State read by FillRequest; passengers come from the booking, and a null record
            // switches FillRequest to booking passenger data.
            SegDate = segDate;
            Text = text;
            CityCode = cityCode;
            Paxes = await booking.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
            Record = record;
            Pnr = booking.PNR;

            // Получение и обработка ответа
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            // A null answer, or one without a universal record, ends in false without setting a
            // session error.
            if (answer?.UniversalRecord == null)
                return false;

            // When the session has a cryptic session with a token, IgnoreAsync is called on it
            // before the returned record is processed.
            if (_session is UapiSessionBase sb1 && sb1.CrypticSession?.Token != null)
            {
                await sb1.CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
            }

            // The returned universal record is processed into the booking; only a GdsBooking
            // result can be checked, and anything else returns false.
            var result = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, answer.UniversalRecord, booking, (UapiSessionBase)_session, Serilog.Log.ForContext<PassiveCreateReservationFunction>(), ct).ConfigureAwait(false);

            if (!(result.FilledObject is GdsBooking book))
                return false;

            // Logs every miscellaneous segment of the processed booking with tattoo, number, type,
            // place, date and text before the check.
            Serilog.Log.ForContext<PassiveCreateReservationFunction>().Debug("Result: {Result}", string.Join("; ", book.GetSegments(context).OfType<GdsMiscSegment>().Select(x => $"{x.Tattoo}({x.SegmentNumber}-{x.SegmentType}) - {x.PlaceCode} {x.Date?.ToString("g")} {x.Text}")));

            // Проверка контрольным запросом вставленного в PNR
            if (book.GetSegments(context).OfType<GdsMiscSegment>().Any(x => segDate.Date.AddDays(-1) < x.Date && segDate.Date.AddDays(1) > x.Date && ((x.Text?.Equals(text, StringComparison.OrdinalIgnoreCase) ?? false) || _session.GDSType == GdsEnum.Galileo && (x.Text?.Trim('*', ' ').Equals(text?.Trim('*', ' '), StringComparison.OrdinalIgnoreCase) ?? false)) && x.PlaceCode == cityCode))
            {
                // Reached when some miscellaneous segment matched: its date lies strictly between
                // midnight of the day before and midnight of the day after segDate, so for segDate
                // on day D at 15:00 any time on D passes while midnight of D+1 fails; its text
                // equals the requested text ignoring case, or on Galileo equals it after trimming
                // asterisks and spaces, so "*HOLD*" matches "HOLD"; and its place code equals
                // cityCode exactly.
                return true;
            }
            else
            {
                // On no match, each segment's date, text and place comparisons are logged with
                // both values; the text result logged here is the plain case-insensitive
                // comparison, without the Galileo trimming.
                Serilog.Log.ForContext<PassiveCreateReservationFunction>().Warning("Segments comparations: {Result}", string.Join("; ", book.GetSegments(context).OfType<GdsMiscSegment>().Select(x => $"{x.Tattoo} - Date: {segDate.Date.AddDays(-1) < x.Date && segDate.Date.AddDays(1) > x.Date}(-{segDate.Date:g}-, -{x.Date:g}-); Text: {(x.Text?.Equals(text, StringComparison.OrdinalIgnoreCase))} (-{text}-, -{x.Text}-); PlaceCode: {x.PlaceCode == cityCode} (-{cityCode}-, -{x.PlaceCode}-)")));
            }
            // The session's last error records why the check failed: a fixed message when the
            // reply had no messages, otherwise every message with its type and provider code, one
            // per line.
            if (answer.ResponseMessage == null || answer.ResponseMessage.Length == 0)
            {
                string message = "Passive segment not found in response";
                _session.SetLastCommandError(message, AnalyzeErrorResult.Error(message, "Passive not found"));
            }
            else
            {
                string message = string.Join("\r\n", answer.ResponseMessage.Select(e => $"{e.Type}({e.ProviderCode}): {e.Value}"));
                _session.SetLastCommandError(message, AnalyzeErrorResult.Error(message, "Passive not found with description in the response"));
            }
            return false;
        }
    }
}
