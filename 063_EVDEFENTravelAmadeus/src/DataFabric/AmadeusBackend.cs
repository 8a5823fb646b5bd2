/*
 * Connects the data-fabric backend to the Amadeus GDS. It validates the connection settings,
 * answers carrier searches, and fills bookings, tickets, EMDs, places, carriers, aircraft and fare
 * rules from Amadeus session replies. Each fill method obtains or receives an AmadeusSession,
 * sends one request through it, and maps the reply onto the object it was given. Office,
 * passenger, PNR and segment links are resolved through the DataContext. Outcomes are stored on
 * the object through SetSyncResultAsync and reported as FillDataResult values.
 * ProcessMiniRulesReply separately turns mini-rule pricing replies into cancellation and change
 * penalties on evaluations.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Serilog;
using JetBrains.Annotations;
using EVDEFEN.Configuration;
using MivoNix.Client;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Reply;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Rfic;
using webservices.amadeus;
using Function = EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Amadeus.DataFabric
{
    /// <summary>
    /// Бэк для Амадеуса.
    /// </summary>
    [PublicAPI]
    public partial class AmadeusBackend : GdsBackendBase
    {
        /// <summary>
        /// Shared by every instance and by the static helpers. Fatal marks unsupported search types
        /// and carrier answers that cannot be used, Warning marks unknown reply qualifiers, and
        /// Debug or Information record corrections and lookup misses.
        /// </summary>
        private static readonly Serilog.ILogger _logger = Log.ForContext(typeof(AmadeusBackend));

        /// <summary>
        /// Создание бэка для работы в Амадеусе
        /// </summary>
        public AmadeusBackend()
            : base(GdsEnum.Amadeus)
        {
        }

        /// <inheritdoc/>
        public override bool CanSearch(Type objectType)
        {
            // Only Carrier lookups are handled. OnSearchIds and OnSearchIdsAsync log Fatal and
            // return an empty array for any other type.
            return typeof(Carrier) == objectType;
        }

        /// <inheritdoc/>
        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            if (typeof(Carrier) == objectType)
            {
                // DigitCode takes precedence over Code when both parameters are present. The
                // chosen value is sent as text to the carrier decode request, so a digit code of
                // 123 goes out as "123".
                BackendParameter searchParam = searchParameters.FirstOrDefault(p => p.Name == "DigitCode")
                    ?? searchParameters.FirstOrDefault(p => p.Name == "Code");
                if (searchParam != null)
                {
                    // Reuses or opens an Amadeus session without a specific PCC. If that fails,
                    // the sync search returns no ids and logs nothing, while the async variant
                    // logs the session error first.
                    GdsSessionCreationResult sessionCreationResult = GdsSession.GetOrCreateOpenedSession(context, GdsEnum.Amadeus, null, 10000);
                    if (!sessionCreationResult.Ok)
                        return Array.Empty<string>();

                    AmadeusSession session = (AmadeusSession)sessionCreationResult.Session;
                    string answer = session.DecodeCarrierCode(context, searchParam.Value?.ToString());
                    if (!string.IsNullOrWhiteSpace(answer))
                    {
                        // The decode answer must contain a two-character code, a slash, a
                        // three-character abbreviation, a space, three digits, whitespace and a
                        // name. For example, "AB/CDE 123  SAMPLE NAME" gives code AB, digit 123
                        // and name "SAMPLE NAME".
                        Match m = DecodeCarrierRegex().Match(answer);
                        if (m.Success)
                        {
                            // A successful search creates and saves a new Carrier, so its Id
                            // becomes the single result. The abbr group is matched but not stored,
                            // and int.Parse drops leading zeros, so "012" becomes 12.
                            Carrier carrier = new Carrier(true)
                            {
                                Code = m.Groups["code"].Value,
                                DigitCode = int.Parse(m.Groups["digit"].Value),
                                Name = m.Groups["name"].Value
                            };
                            carrier.Save(context, false);
                            return new[] { carrier.Id };
                        }
                    }
                }

                // Reached when there is no DigitCode or Code parameter, when the decode answer is
                // blank, or when the regex does not match. Every parameter is logged as a
                // name:value line.
                _logger.Warning("Cannot search for carrier by search parameters:\r\n{Parameters}", string.Join("\r\n", searchParameters.Select(p => $"{p.Name}:{p.Value}")));
                return Array.Empty<string>();
            }

            _logger.Fatal("Not implemented search for {Type}", objectType.Name);
            return Array.Empty<string>();
        }

        /// <inheritdoc/>
        protected override async Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
        {
            if (typeof(Carrier) == objectType)
            {
                BackendParameter searchParam = searchParameters.FirstOrDefault(p => p.Name == "DigitCode")
                    ?? searchParameters.FirstOrDefault(p => p.Name == "Code");
                if (searchParam != null)
                {
                    // Follows the same flow as OnSearchIds, with the cancellation token passed to
                    // session creation, to the decode request and to the save.
                    GdsSessionCreationResult sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, null, ct, 10000).ConfigureAwait(false);
                    if (!sessionCreationResult.Ok)
                    {
                        _logger.Warning("Cannot get Amadeus session: {Error}", sessionCreationResult.Error);
                        return Array.Empty<string>();
                    }

                    AmadeusSession session = (AmadeusSession)sessionCreationResult.Session;
                    string answer = await session.DecodeCarrierCodeAsync(context, searchParam.Value?.ToString(), ct).ConfigureAwait(false);
                    if (!string.IsNullOrWhiteSpace(answer))
                    {
                        Match m = DecodeCarrierRegex().Match(answer);
                        if (m.Success)
                        {
                            Carrier carrier = new Carrier(true)
                            {
                                Code = m.Groups["code"].Value,
                                DigitCode = int.Parse(m.Groups["digit"].Value),
                                Name = m.Groups["name"].Value
                            };
                            // Persists the carrier before its Id is returned, so a search leaves
                            // the new record in storage.
                            await carrier.SaveAsync(context, false, ct).ConfigureAwait(false);
                            return new[] { carrier.Id };
                        }
                    }
                }

                _logger.Warning("Cannot search for carrier by search parameters:\r\n{Parameters}", string.Join("\r\n", searchParameters.Select(p => $"{p.Name}:{p.Value}")));
                return Array.Empty<string>();
            }

            _logger.Fatal("Not implemented search for {Type}", objectType.Name);
            return Array.Empty<string>();
        }

        /// <inheritdoc/>
        protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            // Saving through this backend reports success and sends nothing to Amadeus. The sync,
            // async and batch variants all return true without doing any work.
            return true;
        }

        /// <inheritdoc/>
        protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <inheritdoc/>
        protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
        {
            return true;
        }

        /// <summary>
        /// URL сервиса Амадеуса, к которому идет обращение.
        /// </summary>
        public string BaseUrl { get; private set; }

        /// <summary>
        /// Код предприятия
        /// </summary>
        public string OrganizationId { get; private set; }

        /// <summary>
        /// Логин пользователя Амадеуса
        /// </summary>
        public string Username { get; private set; }

        /// <summary>
        /// Пароль пользователя Амадеуса
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        /// Office ID, с-но, Workstation Access Point
        /// </summary>
        public string WSAP { get; private set; }

        /// <summary>
        /// Признак необходимости закрытия общего пула для данного провайдера
        /// </summary>
        public bool CloseCommonPoolOnExit { get; private set; }

        /// <summary>
        /// Filled from the configuration's Users list in OnInitSettings. It is not validated there
        /// and may be null.
        /// </summary>
        public SimpleCredential[] AdditionalUsers { get; private set; }

        /// <inheritdoc/>
        protected override void OnInitSettings(BackendConfiguration configuration)
        {
            // Any configuration that is not an AmadeusBackendConfiguration, including null, stops
            // initialisation with an ApplicationException.
            AmadeusBackendConfiguration amadeusConfiguration = configuration as AmadeusBackendConfiguration;
            if (amadeusConfiguration == null)
                throw new ApplicationException("AmadeusBackend is not configured");

            // All properties are assigned before validation, so they keep the configured values
            // even when a check below throws. A missing BaseUrl falls back to a built-in default
            // address. A missing OfficeId becomes an empty string, which the OfficeId check then
            // rejects.
            Username = amadeusConfiguration.User;
            Password = amadeusConfiguration.Password;
            OrganizationId = amadeusConfiguration.OrganizationId;
            BaseUrl = amadeusConfiguration.BaseUrl ?? "https://noded1.test.webservices.amadeus.com/";
            IPCC = amadeusConfiguration.OfficeId ?? "";
            WSAP = amadeusConfiguration.WSAP;
            AdditionalUsers = amadeusConfiguration.Users;
            CloseCommonPoolOnExit = amadeusConfiguration.CloseCommonPoolOnExit;

            // An OrganizationId of exactly "TEST" (case-sensitive) skips every remaining check, so
            // the credentials, office id and WSAP may all be empty in that mode.
            if (OrganizationId == "TEST")
                return;

            // The checks run in a fixed order: organization, then user and password together, then
            // office id, then WSAP. Only the first missing setting is reported.
            if (string.IsNullOrWhiteSpace(OrganizationId))
                throw new ApplicationException("OrganizationId setting is not configured");
            
            if (string.IsNullOrWhiteSpace(Username) || string.IsNullOrWhiteSpace(Password))
                throw new ApplicationException("User and/or password setting is not configured");

            if (string.IsNullOrWhiteSpace(IPCC))
                throw new ApplicationException("OfficeId setting is not configured");

            if (string.IsNullOrWhiteSpace(WSAP))
                throw new ApplicationException("WSAP setting is not configured");
        }

        /// <inheritdoc/>
        protected override GdsConfiguration OnGetConfiguration()
        {
            // Built from the values stored by OnInitSettings, so it must be called after that
            // initialisation. IPCC is the base-class property filled from OfficeId.
            return new AmadeusConfiguration(IPCC, BaseUrl, OrganizationId, Username, Password, WSAP);
        }

        #region Data runtime update
        /// <summary>
        /// Обработка MiniRules. Костыльная по полной
        /// </summary>
        public static void ProcessMiniRulesReply(DataContext context, GdsEvaluation[] evaluations, MiniRule_GetFromPricingReply miniRulesReply)
        {
            // Nothing changes when the reply has no fare-recommendation groups or there are no
            // evaluations. Otherwise every evaluation's penalties are cleared before the records
            // are read.
            if (miniRulesReply.mnrByFareRecommendation == null || evaluations == null)
                return;

            foreach (GdsEvaluation evaluation in evaluations)
            {
                // Because of this reset, evaluations that no FRN record references end with an
                // empty penalty array. The merge step below also sees only penalties produced by
                // earlier records of this same reply.
                evaluation.Penalties = Array.Empty<GdsPenalty>();
            }

            foreach (MiniRule_GetFromPricingReplyMnrByFareRecommendation pricingRecord in miniRulesReply.mnrByFareRecommendation)
            {
                //Блок фикса для семерок. Нечего туда мини рули пихать
                if (pricingRecord.fareRecommendation.referenceType != "FRN"
                    || pricingRecord.mnrRulesInfoGrp == null)
                {
                    continue;
                }

                // A record is tied to an evaluation by matching the recommendation's
                // uniqueReference to the evaluation Tattoo. Records with no matching evaluation
                // are skipped.
                GdsEvaluation evaluation = evaluations.FirstOrDefault(x => x.Tattoo == pricingRecord.fareRecommendation.uniqueReference);
                if (evaluation == null)
                {
                    continue;
                }

                // Eight probes cover two categories times four conditions. Category "33" maps to
                // Cancellation and "31" to Change, each paired with indicator and amount codes
                // BDA/BDX, ADA/ADX, BNA/BNX and ANA/ANX. Each probe adds at most one penalty, in
                // this fixed order.
                List<GdsPenalty> penalties = new List<GdsPenalty>();
                GdsPenalty collected;
                collected = CollectPenalty(pricingRecord, "33", "BDA", "BDX", PenaltyCategoryEnum.Cancellation, PenaltyConditionEnum.DuringOpewrationOrFirstFourHoursIfMoreThenSevenDays);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                collected = CollectPenalty(pricingRecord, "33", "ADA", "ADX", PenaltyCategoryEnum.Cancellation, PenaltyConditionEnum.AfterCompleteTripOrAfterSevenDays);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                collected = CollectPenalty(pricingRecord, "33", "BNA", "BNX", PenaltyCategoryEnum.Cancellation, PenaltyConditionEnum.AfterRequoting);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                collected = CollectPenalty(pricingRecord, "33", "ANA", "ANX", PenaltyCategoryEnum.Cancellation, PenaltyConditionEnum.BeforeRequoting);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                collected = CollectPenalty(pricingRecord, "31", "BDA", "BDX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.DuringOpewrationOrFirstFourHoursIfMoreThenSevenDays);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                collected = CollectPenalty(pricingRecord, "31", "ADA", "ADX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.AfterCompleteTripOrAfterSevenDays);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                collected = CollectPenalty(pricingRecord, "31", "BNA", "BNX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.AfterRequoting);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                collected = CollectPenalty(pricingRecord, "31", "ANA", "ANX", PenaltyCategoryEnum.Change, PenaltyConditionEnum.BeforeRequoting);
                if (collected != null)
                {
                    penalties.Add(collected);
                }

                // Non-empty only when an earlier record in this reply already targeted the same
                // Tattoo. Those earlier penalties are merged into this record's list by category
                // and condition.
                if (evaluation.Penalties != null && evaluation.Penalties.Length > 0)
                {
                    foreach (GdsPenalty evaluationPenalty in evaluation.Penalties)
                    {
                        // Penalties pair up when both category and condition match. Example: this
                        // record's Change/BeforeRequoting Value 50 and an earlier Value 30 for the
                        // same pair end up as 80 in this record's entry. Unpaired earlier
                        // penalties are appended.
                        GdsPenalty existsPenalty = penalties.FirstOrDefault(x => x.PenaltyCategory == evaluationPenalty.PenaltyCategory && x.PenaltyCondition == evaluationPenalty.PenaltyCondition);
                        if (existsPenalty == null)
                        {
                            penalties.Add(evaluationPenalty);
                        }
                        else
                        {
                            // Precedence when both sides have the same pair: this record's
                            // NotAllowed is kept as is. An earlier NotPrintedInMinirules is
                            // ignored. An earlier NotAllowed replaces this record's entry, and so
                            // does any earlier entry when this record's entry is
                            // NotPrintedInMinirules. Two monetary values are added together.
                            if (existsPenalty.PenaltyType == PenaltyTypeEnum.NotAllowed)
                            {
                                continue;
                            }

                            if (evaluationPenalty.PenaltyType == PenaltyTypeEnum.NotPrintedInMinirules)
                            {
                                continue;
                            }

                            if (evaluationPenalty.PenaltyType == PenaltyTypeEnum.NotAllowed)
                            {
                                penalties.Remove(existsPenalty);
                                penalties.Add(evaluationPenalty);
                            }
                            else if (existsPenalty.PenaltyType == PenaltyTypeEnum.NotPrintedInMinirules)
                            {
                                penalties.Remove(existsPenalty);
                                penalties.Add(evaluationPenalty);
                            }
                            else
                            {
                                existsPenalty.Value += evaluationPenalty.Value;
                            }
                        }
                    }
                }

                // Replaces the evaluation's array with this record's penalties plus whatever was
                // carried over from earlier records for the same Tattoo.
                evaluation.Penalties = penalties.ToArray();
            }
        }

        private static GdsPenalty CollectPenalty(MiniRule_GetFromPricingReplyMnrByFareRecommendation pricingRecord, string catNumber, string indicatorCode, string amountCode, PenaltyCategoryEnum penaltyCategory, PenaltyConditionEnum penaltyCondition)
        {
            // Only rule groups whose category number equals catNumber are read. The callers above
            // map category "33" to Cancellation and "31" to Change.
            var cat31Seq = pricingRecord.mnrRulesInfoGrp.Where(x => x.mnrCatInfo?.descriptionInfo?.number == catNumber);
            // Holds the highest-ranked monetary candidate found so far across all groups of the
            // category. It stays null when no group yields a usable action and amount.
            GdsPenalty evaluation = null;
            foreach (var cat31 in cat31Seq)
            {
                // Within one group, only the first restriction whose indicator equals
                // indicatorCode counts, and its action decides the outcome. Any action other than
                // "0" or "1", or a missing indicator, makes the group contribute nothing.
                string appCode = cat31.mnrRestriAppInfoGrp.SelectMany(x => x.mnrRestriAppInfo).FirstOrDefault(x => x.indicator == indicatorCode)?.action;
                if (appCode == "0")
                {
                    // A "0" action returns NotAllowed at once with no amount. Any monetary
                    // candidate already gathered from earlier groups is discarded.
                    return new GdsPenalty(penaltyCategory, penaltyCondition, PenaltyTypeEnum.NotAllowed, null);
                }
                if (appCode == "1")
                {
                    MonetaryInformationDetailsType11 monetaryInfo = cat31.mnrMonInfoGrp.SelectMany(x => x.monetaryInfo).FirstOrDefault(x => x.typeQualifier == amountCode);
                    if (monetaryInfo != null)
                    {
                        MoneyValue fee = new MoneyValue(monetaryInfo.amount, monetaryInfo.currency);
                        // A zero fee is recorded as NotPrintedInMinirules rather than as a
                        // zero-value penalty. Candidates are compared with GdsPenalty's <
                        // operator, and the one it ranks higher is kept. A "1" action without an
                        // amount for amountCode adds nothing.
                        GdsPenalty candidate = new GdsPenalty(penaltyCategory, penaltyCondition, fee.IsZero ? PenaltyTypeEnum.NotPrintedInMinirules : PenaltyTypeEnum.Value, fee);
                        if (evaluation == null || evaluation < candidate)
                        {
                            evaluation = candidate;
                        }
                    }
                }
            }

            return evaluation;
        }

        #endregion

        #nullable disable
        /// <inheritdoc/>
        protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.All)
        {
            string pnr = book.PNR;
            // Any session that is not an AmadeusSession produces null instead of a FillDataResult,
            // so callers must handle a null result.
            if (session is not AmadeusSession amadeusSession)
                return null;

            // The session's stateful mode is changed only for this read. It is switched on unless
            // CheckAccessAndDateOnly is true for the context. The finally block restores the saved
            // value even when the request or the reply processing throws.
            bool oldUseStatefull = amadeusSession.IsStatefull;
            try
            {
                amadeusSession.IsStatefull = !GdsSession.CheckAccessAndDateOnly(context);
                //after that code AmadeusSession.IsStatefull may be changed to false
                PNR_Reply6 reply = await amadeusSession.GetBookByPnrAsync(context, pnr, ct, requestRead).ConfigureAwait(false);
                // ProcessBookReplyAsync receives the value saved before this call, not the current
                // one, together with the requested booking parts.
                return await ReplyProcessor.ProcessBookReplyAsync(book, amadeusSession, oldUseStatefull, reply, context, requestRead, ct).ConfigureAwait(false);
            }
            finally
            {
                //revert useStatefull
                amadeusSession.IsStatefull = oldUseStatefull;
            }
        }

        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
        {
            // The classic retrieval below calls through this cast, so it needs an AmadeusSession.
            // The NDC branch uses it only for the cached booking reply and accepts null there.
            var amadeusSession = session as AmadeusSession;
            // The carrier is resolved before either branch runs, so both the NDC and the classic
            // path start with it set.
            SetTicketCarrier(context, ticket);

            // Dual NDC tickets are rebuilt from the NDC order. The PNR is looked up in this order:
            // the ticket's own PNR, the session's current PNR, the control number in the first
            // header of the cached booking reply, and then the stored GdsDocSaleInfo for the
            // ticket number.
            if (ticket is { UseNdc: true, EntityType: EntityType.Dual })
            {
                string pnr = ticket.PNR ?? session?.CurrentPNR;
                if (pnr == null)
                {
                    PNR_Reply6 pnrReply = amadeusSession?.GetCachedBookResponse(context);
                    pnr = pnrReply?.pnrHeader?.FirstOrDefault()?.reservationInfo?.FirstOrDefault()?.controlNumber;
                }

                if (pnr == null)
                {
                    GdsDocSaleInfo docInfo = await ObjectFabric.GetObjectAsync<GdsDocSaleInfo>(ticket.TicketNo, context, ct: ct).ConfigureAwait(false);
                    pnr = docInfo?.Pnr;
                }

                GdsTicket updatedTicket;
                try
                {
                    // FillGdsTicketFromNdcAsync already records Inconsistent and saves before
                    // rethrowing. The catch here only turns the exception into an error result
                    // with its message.
                    updatedTicket = await FillGdsTicketFromNdcAsync(ticket, ticket.PCC, pnr, session, context, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    return new FillDataResult(true, "Cannot process Amadeus answer. " + e.Message);
                }

                if (updatedTicket == null)
                {
                    // A null result covers three cases: no PNR could be found, no session could be
                    // created, or the session is not an Amadeus one.
                    return new FillDataResult(true, "Cannot process Amadeus answer. Something is wrong in getting and saving NDC info.");
                }

                return new FillDataResult(updatedTicket);

            }

            // Other NDC tickets are not retrieved. EmdRetrieveNotSupported is stored and an error
            // result is returned without sending any request.
            if (ticket.UseNdc == true)
            {
                await ticket.SetSyncResultAsync(context, SyncStateEnum.EmdRetrieveNotSupported, "The booking was created using NDC. Ticket retrieval is not supported. Internal issue #11816.", ct).ConfigureAwait(false);
                return new FillDataResult(true, "The booking was created using NDC. Ticket retrieval is not supported. Internal issue #11816.");
            }

            // Classic e-ticket display. The reply, which may be null or carry an error, is
            // interpreted by FillTicketAsync.
            var reply = await amadeusSession.GetTicketAsync(context, ticket.TicketNo, ct).ConfigureAwait(false);

            return await FillTicketAsync(context, ticket, amadeusSession, reply, ct).ConfigureAwait(false);
        }

        public static async Task<FillDataResult> FillTicketAsync(DataContext context, GdsTicket ticket,
            AmadeusSession session, Function.Ticket_ProcessETicketReply_DisplayReply reply, CancellationToken ct)
        {
            // The error text is captured before processing. A null LastCommandError becomes
            // "Unknown error", so the blank-text branch further down is reached only when the
            // session reported an empty or whitespace error.
            var err = session.LastCommandError ?? "Unknown error";
            // Success requires document groups and no errorInfo. ProcessTicketReplyAsync depends
            // on documentGroup being non-null, which this check guarantees.
            if (reply?.Reply?.documentGroup != null && reply.Reply?.errorInfo == null)
            {
                var result = await ProcessTicketReplyAsync(context, ticket, reply.Reply, ct).ConfigureAwait(false);
                if (result)
                {
                    // The base fare is derived only when it is missing and Total is a non-zero
                    // amount with known taxes. Example: Total 120 minus TaxTotal 20 minus ObFees 0
                    // gives 100, and IsBaseFareCalculated marks the value as derived.
                    if (ticket.BaseFare == null || ticket.BaseFare.Amount == null)
                    {
                        if (ticket.TaxTotal is { Amount: not null } && ticket.Total is { Amount: not null } && ticket.Total.Amount != 0)
                        {
                            ticket.BaseFare = ticket.Total - ticket.TaxTotal - ticket.ObFees;
                            ticket.IsBaseFareCalculated = true;
                            // With a bank rate other than one, the derived 100 is treated as the
                            // equivalent fare and divided by the rate, so a rate of 2 gives a base
                            // fare of 50 with an empty currency. A later TST from the booking that
                            // covers this passenger and the same segments replaces it when that
                            // TST has a currency.
                            if (ticket.BankRate != decimal.One)
                            {
                                ticket.EquivFare = ticket.BaseFare;
                                ticket.BaseFare = ticket.EquivFare / ticket.BankRate;
                                ticket.BaseFare = new MoneyValue(ticket.BaseFare?.Amount, string.Empty);
                                //bug 33610 - base fare is missing if fare was modified
                                GdsBooking book = ObjectFabric.GetObjectsFromContext<GdsBooking>(context).FirstOrDefault(b => b.PNR == ticket.PNR);
                                if (book != null)
                                {
                                    GdsFixedPQ[] lastTsts = book.GetLastPQs(context);
                                    GdsFixedPQ tst = lastTsts.FirstOrDefault(pq => pq.HasPax(ticket.PaxTatoo) && pq.SameSegments(ticket.GetFlightSegmentValuedDescriptors(context, book.GetRealFlightSegments(context)).OfType<FlightSegmentDescriptor>().ToArray()));
                                    if (tst?.BaseFare?.Currency != null)
                                    {
                                        ticket.BaseFare = tst.BaseFare;
                                    }
                                }
                            }
                        }
                    }
                    // Dates from the cached FA history are applied after the reply, following the
                    // overwrite rules in UpdateTicketDates.
                    FaHistoryInfo faHistory = AmadeusSession.GetCachedFaHistory(context);
                    if (faHistory != null)
                    {
                        UpdateTicketDates(ticket, faHistory);
                    }

                    // A successful classic retrieval clears the NDC flag. Only Unchecked with no
                    // error, or ApiIsNotStable, is then promoted, as the comment below describes.
                    ticket.UseNdc = false;
                    // Only a fresh Unchecked state with no error, or ApiIsNotStable, is promoted
                    // to Synchronized. Other sync states set elsewhere are kept.
                    if (ticket.SyncState == SyncStateEnum.ApiIsNotStable || (ticket.SyncState == SyncStateEnum.Unchecked && ticket.LastSyncError == null))
                            await ticket.SetSyncResultAsync(context, SyncStateEnum.Synchronized, null, ct).ConfigureAwait(false);
                }
                // When ProcessTicketReplyAsync returns false, the error text captured before
                // processing is reported.
                return result ? new FillDataResult(ticket) : new FillDataResult(true, "Cannot process Amadeus answer. " + err);
            }

            // The reply reports that the ticket is absent from the GDS, which is recorded as
            // NotExists rather than as an inconsistency.
            if (reply?.NoTicketInGds ?? false)
            {
                await ticket.SetSyncResultAsync(context, SyncStateEnum.NotExists, err, ct).ConfigureAwait(false);
                return new FillDataResult(false, err);
            }
            // Reached only for a blank session error. The reply's errorInfo is read through
            // GetError and then passed to DecodeApplicationErrorCode, with "Cannot get ticket." as
            // the last fallback.
            if (string.IsNullOrWhiteSpace(err))
            {
                if (reply?.Reply?.errorInfo != null)
                {
                    err = Function.Ticket_ProcessETicketFunction.GetError(reply.Reply);
                    if (err != null)
                        err = AmadeusDateHelper.DecodeApplicationErrorCode(err);
                }

                if (string.IsNullOrWhiteSpace(err))
                    err = "Cannot get ticket.";
            }
            // Any error text containing "368" is stored as EmdRetrieveNotSupported, and every
            // other failure as Inconsistent. Both return an error result with the same text.
            await ticket.SetSyncResultAsync(context, err.Contains("368") ? SyncStateEnum.EmdRetrieveNotSupported : SyncStateEnum.Inconsistent, err, ct).ConfigureAwait(false);
            return new FillDataResult(true, err);
        }

        private static void UpdateTicketDates(GdsTicket ticket, FaHistoryInfo history)
        {
            // Does nothing for an empty history, or when the first entry with this ticket number
            // is missing or carries no date. Only that first matching entry is used.
            if (history == null || history.Info.Length == 0)
                return;

            FaHistoryInfo.DocInfo doc = history.Info.FirstOrDefault(x => ticket.TicketNo == x.Number);
            if (doc == null || !doc.HasDate)
                return;

            // The issue date is taken only when it is not already marked confident. Setting the
            // IssueDate flag makes later calls and ProcessTicketReplyAsync leave the date alone.
            // The issuer is filled only when empty.
            if (doc.IssuedUtc.HasValue && !ticket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssueDate))
            {
                ticket.IssuedDate = doc.IssuedUtc;
                ticket.IssuerCode ??= doc.IssuedBy;
                ticket.ConfidentData |= ConfidentTicketDataEnum.IssueDate;
            }

            // Void and refund times are never overwritten once present, and the people who made
            // them are filled only when empty.
            if (doc.VoidedUtc.HasValue && !ticket.VoidedUtc.HasValue)
            {
                ticket.VoidedUtc = doc.VoidedUtc;
                ticket.VoidedBy ??= doc.VoidedBy;
            }
            
            if (doc.RefundedUtc.HasValue && !ticket.RefundedUtc.HasValue)
            {
                ticket.RefundedUtc = doc.RefundedUtc;
                ticket.RefundedBy ??= doc.RefundedBy;
            }
        }

        protected override async Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace, CancellationToken ct)
        {
            // Opens a session for the PCC the context associates with this place's id. Failure is
            // logged at Debug level and returned as SessionCreationFailed.
            GdsSessionCreationResult sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, context.GetGdsPcc(gdsPlace.Id), ct, 60000).ConfigureAwait(false);
            if (!sessionCreationResult.Ok)
            {
                _logger.Debug("OnFillDataAsync: Cannot create {Gds} session: {@Error}", GdsType, sessionCreationResult.Error.ToDump());
                return new FillDataResult(FillDataResultStatusEnum.SessionCreationFailed, sessionCreationResult.Error?.ErrorMsg ?? $"Cannot create {GdsType} session");
            }

            AmadeusSession session = (AmadeusSession)sessionCreationResult.Session;

            Info_EncodeDecodeCityReply reply = await session.GetPlaceInfoAsync(context, gdsPlace.IataCode, ct).ConfigureAwait(false);
            // A null reply means the lookup failed. The sync state is then chosen from the session
            // error text at the end of the method.
            if (reply != null)
            {
                gdsPlace.Gds = GdsEnum.Amadeus;
                // Only the first main location is examined. If its code matches the requested IATA
                // code, ignoring case, it describes the place directly. Otherwise the place is
                // searched for among its related locations.
                Info_EncodeDecodeCityReplyMainLocation mainLocation = reply.mainLocation[0];
                if (mainLocation.locationInformation.locationDescription.code.Equals(gdsPlace.IataCode, StringComparison.OrdinalIgnoreCase))
                {
                    FillGdsPlaceFromMainLocation(gdsPlace, mainLocation);
                }
                else
                {
                    Info_EncodeDecodeCityReplyMainLocationRelatedLocation relative = mainLocation.relatedLocation.FirstOrDefault(rl => rl.sublocationInformation.locationDescription.code.Equals(gdsPlace.IataCode, StringComparison.OrdinalIgnoreCase));
                    if (relative != null)
                    {
                        // A matching related location supplies the name (capitalised, with ",
                        // state" added when present), the country and the type. The main entry's
                        // code becomes CityCode only when that entry has type "C" and agency "3".
                        gdsPlace.Name = relative.sublocationInformation.locationDescription.name.Capitalize();
                        string state = relative.countryStateInformation.countryIdentification.stateCode;
                        if (!string.IsNullOrWhiteSpace(state))
                        {
                            gdsPlace.Name += ", " + state;
                        }
                        gdsPlace.CountryCode = relative.countryStateInformation.countryIdentification.countryCode;
                        gdsPlace.LocationType = relative.sublocationInformation.locationType;
                        if (mainLocation.locationInformation.locationType == "C" && mainLocation.locationInformation.locationDescription.agency == "3")
                        {
                            gdsPlace.CityCode = mainLocation.locationInformation.locationDescription.code;
                        }
                    }
                    else
                        FillGdsPlaceFromMainLocation(gdsPlace, mainLocation);
                }

                return new FillDataResult(gdsPlace);
            }

            // A session error containing the no-location message marks the place
            // TicketActuallyMissing. Any other failure, including a null error, marks it
            // Inconsistent. Both return a failure result.
            if (session.LastCommandError?.IndexOf("There is no Location matching the query", StringComparison.Ordinal) >= 0)
                await gdsPlace.SetSyncResultAsync(context, SyncStateEnum.TicketActuallyMissing, session.LastCommandError, ct).ConfigureAwait(false);
            else
                await gdsPlace.SetSyncResultAsync(context, SyncStateEnum.Inconsistent, session.LastCommandError, ct).ConfigureAwait(false);
            return new FillDataResult(false, session.LastCommandError ?? "Unknown error");
        }

        private static void FillGdsPlaceFromMainLocation(GdsPlace gdsPlace, Info_EncodeDecodeCityReplyMainLocation mainLocation)
        {
            // The name is capitalised and suffixed with ", state" when a state code exists. For
            // example, name "Name" with state "XX" becomes "Name, XX".
            gdsPlace.Name = mainLocation.locationInformation.locationDescription.name.Capitalize();

            string state = mainLocation.countryStateInformation.countryIdentification.stateCode;
            if (!string.IsNullOrWhiteSpace(state))
            {
                gdsPlace.Name = gdsPlace.Name + ", " + state;
            }

            gdsPlace.CountryCode = mainLocation.countryStateInformation.countryIdentification.countryCode;
            gdsPlace.LocationType = mainLocation.locationInformation.locationType;
            // A city entry becomes its own CityCode. AirportCodes then lists the codes of related
            // entries with type "A" and agency "3". AirportCodes is left unchanged when there are
            // no related entries.
            if (gdsPlace.LocationType == "C")
            {
                gdsPlace.CityCode = gdsPlace.IataCode;
                if (mainLocation.relatedLocation?.Length > 0)
                {
                    gdsPlace.AirportCodes = mainLocation.relatedLocation
                        .Where(x => x.sublocationInformation?.locationType == "A" && x.sublocationInformation.locationDescription.agency == "3")
                        .Select(x => x.sublocationInformation.locationDescription.code)
                        .ToArray();
                }
            }
        }

        /// <summary>
        /// Shared by the carrier search and by OnFillCarrierAsync. The named groups are code, abbr,
        /// digit and name, and the name may contain only word characters and spaces. The match
        /// times out after 5000 ms.
        /// </summary>
        [GeneratedRegex(@"(?<code>\w{2})/(?<abbr>\w{3})\s(?<digit>\d{3})\s+(?<name>[\w ]+)", RegexOptions.Compiled | RegexOptions.CultureInvariant, 5000)]
        public static partial Regex DecodeCarrierRegex();

        protected override async Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier, CancellationToken ct)
        {
            // Uses the PCC the context associates with the carrier id. Session failure is handled
            // the same way as for places.
            GdsSessionCreationResult sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, context.GetGdsPcc(carrier.Id), ct, 60000).ConfigureAwait(false);
            if (!sessionCreationResult.Ok)
            {
                _logger.Debug("OnFillDataAsync: Cannot create {Gds} session: {@Error}", GdsType, sessionCreationResult.Error.ToDump());
                return new FillDataResult(FillDataResultStatusEnum.SessionCreationFailed, sessionCreationResult.Error?.ErrorMsg ?? $"Cannot create {GdsType} session");
            }

            AmadeusSession session = (AmadeusSession)sessionCreationResult.Session;
            string answer = await session.DecodeCarrierCodeAsync(context, carrier.Code, ct).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(answer))
            {
                // An answer containing "*** 000 UNDEFINED" is treated as an unknown carrier and
                // stored as TicketActuallyMissing. This check runs before any parsing.
                if (answer.IndexOf("*** 000 UNDEFINED", StringComparison.Ordinal) >= 0)
                {
                    string msg = $"Cannot find airline for {carrier.Code}: '{answer}'";
                    _logger.Fatal("Cannot find airline for {Code}: '{Answer}'", carrier.Code, answer);
                    await carrier.SetSyncResultAsync(context, SyncStateEnum.TicketActuallyMissing, msg, ct).ConfigureAwait(false);
                    return new FillDataResult(true, msg);
                }

                Match m = DecodeCarrierRegex().Match(answer);
                if (m.Success)
                {
                    // Only DigitCode and Name are updated; the requested Code is kept. int.Parse
                    // drops leading zeros, so "012" becomes 12.
                    carrier.DigitCode = int.Parse(m.Groups["digit"].Value);
                    carrier.Name = m.Groups["name"].Value;
                    return new FillDataResult(carrier);
                }
                else
                {
                    // An answer that is neither undefined nor parseable is stored as Inconsistent,
                    // with the raw answer in the message.
                    string msg = $"Cannot parse airline request answer for {carrier.Code}: '{answer}'";
                    _logger.Fatal("Cannot parse airline request answer for {Code}: '{Answer}'", carrier.Code, answer);
                    await carrier.SetSyncResultAsync(context, SyncStateEnum.Inconsistent, msg, ct).ConfigureAwait(false);
                    return new FillDataResult(true, msg);
                }
            }

            // A blank answer records no sync state and returns only an error result with
            // LastCommandError.
            return new FillDataResult(true, session.LastCommandError ?? "Unknown error");
        }

        /// <summary>
        /// Returns the last two characters of the invariant sum. For example, 1234567890123 plus 1
        /// booklet gives "1234567890124" and therefore "24". The sum's text must be at least two
        /// characters long, or the range throws.
        /// </summary>
        private static string CreateConjunction(decimal number, decimal numberOfBooklets)
        {
            decimal max = number + numberOfBooklets;
            string maxString = max.ToString(CultureInfo.InvariantCulture);
            return maxString[^2..];
        }

        private static string CreateBaggageText(BaggageDetailsTypeI baggageDetails)
        {
            // Quantity code "N" gives a piece count, for example allowance 2 gives "2PC". Any
            // other code appends unitQualifier, for example 23 with "K" gives "23K". Null details
            // give null.
            if (baggageDetails != null)
            {
                if (baggageDetails.quantityCode == "N")
                    return string.Format(CultureInfo.InvariantCulture, "{0}PC", baggageDetails.freeAllowance);
                else
                    return string.Format(CultureInfo.InvariantCulture, "{0}{1}", baggageDetails.freeAllowance, baggageDetails.unitQualifier);
            }

            return null;
        }

        /// <summary>
        /// Area is letters, asterisks or slashes, then initials of four digits and two letters,
        /// then two duty letters. For example, "XYZ0001ABGS" gives initials "0001AB". Only the
        /// initials group is read.
        /// </summary>
        [GeneratedRegex(@"(?<area>[*A-Z/]+)(?<initials>\d{4}[A-Z]{2})(?<duty>[A-Z]{2})", RegexOptions.Compiled | RegexOptions.CultureInvariant)]
        private static partial Regex OriginatorRegex();

        /// <summary>
        /// Matches digits and dots ending in a single "A", for example "1.2345A". Callers then
        /// strip that last character before building a money value.
        /// </summary>
        [GeneratedRegex(@"^[\d\.]+A$", RegexOptions.Singleline, 10000)]
        private static partial Regex ExchangeRateRegex();

        /// <summary>
        /// Коммиссия указанная с точностью до сотых.
        /// </summary>
        [GeneratedRegex(@"^\d{5}$", RegexOptions.Singleline, 10000)]
        private static partial Regex CommissionRateRegex();

        private static async Task<bool> ProcessTicketReplyAsync(DataContext context, GdsTicket gdsTicket, Ticket_ProcessETicketReply reply, CancellationToken ct)
        {
            // Starts from the context's processing time zone. A zone found for one document group
            // carries over to later groups, because the variable lives outside the loop.
            string processingTimeZoneId = context.ProcessingTimeZoneId;
            if (reply != null && reply.errorInfo == null)
            {
                // Each document group overwrites the same ticket's fields, so when there are
                // several groups the last one decides most values.
                foreach (Ticket_ProcessETicketReplyDocumentGroup docGroup in reply.documentGroup)
                {
                    // Passenger codes A, F and M map to ADT, C maps to CHD and IN maps to INF. Any
                    // other code keeps the current PaxType.
                    gdsTicket.PaxType = docGroup.passenger.paxDetails.type switch
                    {
                        "A" => "ADT",
                        "F" => "ADT",
                        "M" => "ADT",
                        "C" => "CHD",
                        "IN" => "INF",
                        _ => gdsTicket.PaxType
                    };
                    SetTicketCarrier(context, gdsTicket);

                    gdsTicket.PaxSurname = docGroup.passenger.paxDetails.surname;
                    gdsTicket.PaxFirstname = docGroup.passenger.otherPaxDetails.givenName;

                    // A midnight issue time is taken as a date only and stored unconverted, and
                    // only when the day differs from the current one and the date is not
                    // confident. A real time is converted to UTC from the zone of the cascading
                    // system's city when one is found, otherwise from the processing zone.
                    var issued = AmadeusDateHelper.GetDate(docGroup.pricingInfo.productDateTimeDetails.departureDate);
                    if (issued.TimeOfDay == TimeSpan.Zero)
                    {
                        if (gdsTicket.IssuedDate?.Date != issued.Date && !gdsTicket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssueDate))
                            gdsTicket.IssuedDate = issued;
                    }
                    else
                    {
                        var cs = docGroup.originatorInfo?.cascadingSystem;
                        if (cs != null)
                        {
                            var loc = cs.locationId;
                            if (!string.IsNullOrWhiteSpace(loc))
                            {
                                var place = await Place.FindOrCreatePlaceByIataCodeAsync(loc, 'C', context, ct).ConfigureAwait(false);
                                if (place != null)
                                    processingTimeZoneId = place.GetTimezoneId(context);
                            }
                        }

                        if (!gdsTicket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssueDate) && processingTimeZoneId != null)
                            gdsTicket.IssuedDate = issued.TzToUtc(processingTimeZoneId);
                    }

                    // A reservation whose company equals the delivering system's id (default "1A")
                    // gives the PNR. One whose company equals the ticket carrier code gives
                    // CarrierRef.
                    if (docGroup.reservationInfo is { Length: > 0 })
                    {
                        var sbo = docGroup.originatorInfo?.deliveringSystem?.companyId ?? "1A";
                        foreach (var item in docGroup.reservationInfo)
                        {
                            if (item.companyId == sbo)
                                gdsTicket.PNR = item.controlNumber;
                            else if (item.companyId == gdsTicket.CarrierCode)
                            {
                                gdsTicket.CarrierRef = item.controlNumber;
                            }
                        }
                    }

                    // The booking is looked up after the PNR is set above. Passengers are matched
                    // by surname and first name with PaxNamesComparer: first in
                    // GetPassengers(context), then in GetPassengers(context, true), then through a
                    // PNR-wide GdsPassenger.FindAsync. A deleted match does not set PaxTatoo.
                    GdsBooking book = await gdsTicket.GetBookingAsync(context, ct, "ProcessTicketReplyAsync").ConfigureAwait(false);
                    GdsPassenger pax = book?.GetPassengers(context).FirstOrDefault(x => PaxNamesComparer.Default.Equals(gdsTicket.PaxSurname, x.LastName) && PaxNamesComparer.Default.Equals(gdsTicket.PaxFirstname, x.FirstName))
                        ?? book?.GetPassengers(context, true).FirstOrDefault(x => PaxNamesComparer.Default.Equals(gdsTicket.PaxSurname, x.LastName) && PaxNamesComparer.Default.Equals(gdsTicket.PaxFirstname, x.FirstName))
                        ?? await GdsPassenger.FindAsync(context, gdsTicket.PNR, gdsTicket.PaxSurname, gdsTicket.PaxFirstname, ct).ConfigureAwait(false);
                    if (pax != null && !pax.IsDeleted)
                        gdsTicket.PaxTatoo = pax.PaxIndex;
                    // The numeric originator id becomes IATA only when the reply marks it as
                    // specified.
                    if (docGroup.originatorInfo?.originIdentification.originatorIdSpecified ?? false)
                    {
                        gdsTicket.IATA = docGroup.originatorInfo.originIdentification.originatorId.ToString(CultureInfo.InvariantCulture);
                    }

                    if (!string.IsNullOrWhiteSpace(docGroup.originatorInfo?.originIdentification.inHouseIdentification1))
                    {
                        // The AMID (inHouseIdentification1) is resolved to an office only when
                        // exactly one office matches. That office supplies the PCC and, only if
                        // IATA is still empty, the IATA code.
                        GdsOfficeInfo[] info = GdsOfficeInfo.GetOfficeInfoByAmid(context, docGroup.originatorInfo.originIdentification.inHouseIdentification1);
                        if (info.Length == 1)
                        {
                            GdsOfficeInfo i = info[0];
                            if (!string.IsNullOrWhiteSpace(i?.OfficeId))
                                gdsTicket.PCC = i.OfficeId;
                            if (string.IsNullOrWhiteSpace(gdsTicket.IATA) && !string.IsNullOrWhiteSpace(i?.AgentIataCode))
                                gdsTicket.IATA = i.AgentIataCode;
                        }
                    }

                    // Fallback by IATA when there is still no PCC. A single office is accepted
                    // unless both it and the reply carry an AMID and the two differ. Several
                    // matches or no match are only logged.
                    if (string.IsNullOrWhiteSpace(gdsTicket.PCC) && !string.IsNullOrWhiteSpace(gdsTicket.IATA))
                    {
                        GdsOfficeInfo[] info = GdsOfficeInfo.GetOfficeInfoByIata(context, GdsEnum.Amadeus, gdsTicket.IATA);
                        // Match by AMID if possible, otherwise set only if unique
                        if (info.Length == 1)
                        {
                            if (string.IsNullOrWhiteSpace(info[0].AMID) || string.IsNullOrWhiteSpace(docGroup.originatorInfo?.originIdentification.inHouseIdentification1) || info[0].AMID == docGroup.originatorInfo.originIdentification.inHouseIdentification1)
                                gdsTicket.PCC = info[0]?.OfficeId;
                        }
                        else if (info.Length > 1)
                        {
                            _logger.Information("Several offices found by IATA code {Iata} for ticket {TicketNo}: {@Offices}", gdsTicket.IATA, gdsTicket.TicketNo, info.Select(x => x.Id).ToArray());
                        }
                        else
                        {
                            _logger.Information("No offices found by IATA code {Iata} for ticket {TicketNo} ", gdsTicket.IATA, gdsTicket.TicketNo);
                        }
                    }

                    if (string.IsNullOrWhiteSpace(gdsTicket.PCC))
                    {
                        _logger.Information("OfficeId is not determined for ticket {TicketNo} with IATA {Iata} and AMID {Amid}", gdsTicket.TicketNo, gdsTicket.IATA, docGroup.originatorInfo?.originIdentification.inHouseIdentification1);
                    }

                    // Set on every pass, so a group without a cascading system clears the point of
                    // issue.
                    gdsTicket.PointOfIssue = docGroup.originatorInfo?.cascadingSystem?.locationId;

                    // Only the initials part of the originator string is stored, as IssuerCode. A
                    // string that does not match leaves IssuerCode as it was.
                    if (docGroup.originatorInfo?.originator != null)
                    {
                        Match match = OriginatorRegex().Match(docGroup.originatorInfo.originator);
                        if (match.Success)
                        {
                            gdsTicket.IssuerCode = match.Groups["initials"].Value;
                        }
                    }

                    // Collects the "C"-qualified amount from either amount list, with the later
                    // one winning. It is used only for exchanges, as ExchangeAddValue.
                    MoneyValue defaultAmount = null;
                    {
                        var info = docGroup.fareInfo.monetaryDetails;
                        // The literal "IT" yields no money value. For a base fare it sets
                        // BaseFareIsIT instead of an amount.
                        var amt = info.amount != "IT" ? new MoneyValue(info.amount, info.currency) : null;
                        if (info.typeQualifier == "B")
                        {
                            gdsTicket.BaseFareIsIT = info.amount == "IT";
                            gdsTicket.BaseFare = amt;
                        }
                        else if (info.typeQualifier == "E")
                            gdsTicket.EquivFare = amt;
                        else if (info.typeQualifier == "T")
                            gdsTicket.Total = amt;
                        else if (info.typeQualifier == "C")
                        {
                            defaultAmount = amt;
                        }
                        else
                            _logger.Warning("Unimplemented fareInfo.monetaryDetails type: {Type}={Value}", info.typeQualifier, amt);
                    }

                    if (docGroup.fareInfo.otherMonetaryDetails != null)
                    {
                        // Entries are applied in order, so a later qualifier overwrites an earlier
                        // one. Both "T" and "I" write Total, and "D" keeps the raw rate text in
                        // BankExchangeRate.
                        foreach (Ticket_ProcessETicketReplyDocumentGroupFareInfoOtherMonetaryDetails info in docGroup.fareInfo.otherMonetaryDetails)
                        {
                            string amount = info.amount;
                            if (!string.IsNullOrWhiteSpace(amount))
                            {
                                // A rate-style value such as "1.2345A" loses its final character
                                // and becomes "1.2345" before parsing.
                                if (ExchangeRateRegex().IsMatch(amount))
                                {
                                    amount = amount[..^1];
                                }
                            }

                            var amt = (amount != "IT") ? new MoneyValue(amount, info.currency) : null;
                            if (info.typeQualifier == "B")
                            {
                                gdsTicket.BaseFare = amt;
                                gdsTicket.BaseFareIsIT = amount == "IT";
                            }
                            else if (info.typeQualifier == "E")
                                gdsTicket.EquivFare = amt;
                            else if (info.typeQualifier == "F")
                                gdsTicket.CommissionAmount = amt;
                            else if (info.typeQualifier == "T")
                                gdsTicket.Total = amt;
                            else if (info.typeQualifier == "I")
                                gdsTicket.Total = amt;
                            else if (info.typeQualifier == "D")
                            {
                                //Exchange rate
                                gdsTicket.BankExchangeRate = amount;
                            }
                            else if (info.typeQualifier == "G" && !string.IsNullOrWhiteSpace(amount))
                            {
                                //Commission
                                gdsTicket.CommissionRate = amount;
                                // Exactly five digits are read as hundredths of a percent. For
                                // example, "01050" gives 1050 / 100.0 = 10.5, stored as
                                // CommissionPercent "10.50" and CommissionRate "10.50%". Other
                                // text is kept raw in CommissionRate.
                                if (CommissionRateRegex().IsMatch(amount))
                                {
                                    double value = int.Parse(amount) / 100.0;
                                    gdsTicket.CommissionPercent = value.ToString("F2", CultureInfo.InvariantCulture);
                                    gdsTicket.CommissionRate = gdsTicket.CommissionPercent + "%";
                                }
                            }
                            else if (info.typeQualifier == "C")
                            {
                                defaultAmount = amt;
                            }
                            else
                                _logger.Warning("Unimplemented fareInfo.otherMonetaryDetails type: {Type}={Value}", info.typeQualifier, amt);
                        }
                    }

                    // Currency preference is equivalent fare, then base fare, then total. It is
                    // used for taxes, the exchange add value and the payment-adjusted total.
                    string currency = gdsTicket.EquivFare?.Currency;
                    if (string.IsNullOrWhiteSpace(currency))
                        currency = gdsTicket.BaseFare?.Currency;
                    if (string.IsNullOrWhiteSpace(currency))
                        currency = gdsTicket.Total?.Currency;

                    if (docGroup.fop?.formOfPayment is { } fop)
                    {
                        // Indicator "5" entries fill the Original FOP and card fields, and any
                        // other indicator fills the current FOP, card and expiry fields. An "MS"
                        // entry with free text is stored as "MS " followed by that text.
                        if (fop.indicator == "5")
                        {
                            if (fop.type == "MS" && fop.fopFreeText != null)
                                gdsTicket.OriginalFop = "MS " + fop.fopFreeText;
                            else
                                gdsTicket.OriginalFop = fop.type;
                            gdsTicket.OriginalCreditCardCode = fop.vendorCode;
                            gdsTicket.OriginalCreditCardNumber = fop.creditCardNumber;
                        }
                        else
                        {
                            if (fop.type == "MS" && fop.fopFreeText != null)
                                gdsTicket.FOP = "MS " + fop.fopFreeText;
                            else
                                gdsTicket.FOP = fop.type;
                            gdsTicket.CreditCardCode = fop.vendorCode;
                            gdsTicket.CreditCardNumber = fop.creditCardNumber;
                            gdsTicket.CreditCardExpireDate = fop.expiryDate;

                            // A payment amount above Total raises Total to that amount and books
                            // the excess as ObFees. For example, Total 100 with a payment of 105
                            // gives ObFees 5 and Total 105 in the chosen currency.
                            if (fop.amountSpecified)
                            {
                                decimal amt = fop.amount;
                                if (gdsTicket.Total != null && gdsTicket.Total.Amount < amt)
                                {
                                    MoneyValue total = new MoneyValue(amt, currency);
                                    gdsTicket.ObFees = total - gdsTicket.Total;
                                    gdsTicket.Total = total;
                                }
                            }
                        }
                    }

                    MoneyValue sumTaxes = MoneyValue.Empty;
                    List<GdsTax> taxList = new List<GdsTax>();
                    if (docGroup.taxInfo != null)
                    {
                        foreach (Ticket_ProcessETicketReplyDocumentGroupTaxInfo taxInfo in docGroup.taxInfo)
                        {
                            foreach (Ticket_ProcessETicketReplyDocumentGroupTaxInfoTaxDetails td in taxInfo.taxDetails)
                            {
                                // Tax amounts use the ticket currency when one is known, otherwise
                                // the tax's own currency code.
                                MoneyValue amount = new MoneyValue(td.rate, currency ?? td.currencyCode);
                                // Taxes are grouped by td.type[0]. A repeated code is rebuilt with
                                // per-entry details and their sum: code X at 10 and then at 5
                                // becomes one tax of 15 with details [10, 5]. The rebuilt tax
                                // moves to the end of the list.
                                GdsTax tax = taxList.FirstOrDefault(x => x.TaxCode == td.type[0]);
                                if (tax == null)
                                {
                                    tax = new GdsTax(td.type[0], amount);
                                    taxList.Add(tax);
                                }
                                else
                                {
                                    GdsTaxDetail[] taxDetails;
                                    if (tax.TaxDetails == null || tax.TaxDetails.Length == 0)
                                    {
                                        taxDetails =
                                        [
                                            new GdsTaxDetail(null, null, null, tax.Amount),
                                            new GdsTaxDetail(null, null, null, amount)
                                        ];
                                    }
                                    else
                                    {
                                        taxDetails = tax.TaxDetails.Append(new GdsTaxDetail(null, null, null, amount)).ToArray();
                                    }

                                    GdsTax newTax = new GdsTax(tax.TaxCode, taxDetails.Sum(x => x.Amount), taxDetails);
                                    taxList.Remove(tax);
                                    taxList.Add(newTax);
                                }
                                
                                // Every tax entry, grouped or not, adds to the total, so TaxTotal
                                // equals the sum of all detail amounts.
                                sumTaxes += amount;
                            }
                        }
                    }

                    // The tax list and the total are replaced outright rather than merged with
                    // earlier values.
                    gdsTicket.Taxes = taxList;

                    gdsTicket.TaxTotal = sumTaxes;

                    if (docGroup.textData != null)
                    {
                        foreach (Ticket_ProcessETicketReplyDocumentGroupTextData text in docGroup.textData)
                        {
                            // Free-text blocks are routed by informationType: 10 is the
                            // endorsement, 15 the fare calculation, 39 the issuing agency, 45 the
                            // original issue info and 5 the telephone. Lines are joined with CRLF,
                            // and a later block of the same type overwrites an earlier one.
                            if (text.freeTextQualification.informationType == "10")
                            {
                                gdsTicket.Endorsment = string.Join("\r\n", text.freeText);
                            }
                            else if (text.freeTextQualification.informationType == "15")
                            {
                                gdsTicket.FareCalculation = string.Join("\r\n", text.freeText);
                            }
                            else if (text.freeTextQualification.informationType == "39")
                            {
                                gdsTicket.IssuingAgency = string.Join("\r\n", text.freeText);
                            }
                            else if (text.freeTextQualification.informationType == "45")
                            {
                                gdsTicket.OriginalIssueInfo = string.Join("\r\n", text.freeText);
                            }
                            else if (text.freeTextQualification.informationType == "5")
                            {
                                gdsTicket.Telephone = string.Join("\r\n", text.freeText);
                            }
                        }
                    }

                    if (docGroup.tourInfo?.tourInformationDetails != null)
                    {
                        // Set only when the reply carries tour details, so an existing tour code
                        // is kept otherwise.
                        gdsTicket.TourCode = docGroup.tourInfo.tourInformationDetails.tourCode;
                    }

                    // State for coupon assembly. conjunction keeps the first exchanged document
                    // number, addCoupon counts the booklets already processed, and creationFxPQ is
                    // the pricing record chosen once for brand codes.
                    List<GdsTicketCoupon> coupons = new List<GdsTicketCoupon>();
                    string conjunction = null;
                    byte addCoupon = 0;
                    GdsFixedPQ creationFxPQ = null;
                    foreach (Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroup tig in docGroup.ticketInfoGroup)
                    {
                        // Groups with data indicator "2" are exchanged documents. The first one's
                        // number is kept, and they are not counted as booklets and add no coupons.
                        if (tig.ticketInfo.documentDetails.dataIndicator == "2")
                        {
                            if (conjunction == null)
                                conjunction = tig.ticketInfo.documentDetails.number;
                            continue;
                        }

                        // The first booklet's number corrects TicketNo when it differs. Each later
                        // booklet sets Conjunction to the last two digits of its number, for
                        // example "...126" gives "26".
                        if (addCoupon == 0)
                        {
                            if (gdsTicket.TicketNo != tig.ticketInfo.documentDetails.number)
                            {
                                _logger.Debug("Correct ticket number to {TicketNo} from conjunction number {ConjNumber}", tig.ticketInfo.documentDetails.number, gdsTicket.TicketNo);
                                gdsTicket.TicketNo = tig.ticketInfo.documentDetails.number;
                            }
                        }
                        else
                        {
                            string number = tig.ticketInfo.documentDetails.number;
                            gdsTicket.Conjunction = number[^2..];
                        }

                        // The booking's last pricing records that include this passenger. They are
                        // recomputed for each booklet and are null when there is no booking.
                        GdsFixedPQ[] lastPQ = book?.GetLastPQs(context)?.Where(pq => pq.HasPax(pax)).ToArray();
                        bool needToSavePq = false;
                        foreach (Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroup cig in tig.couponInfoGroup)
                        {
                            Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupCouponInfoCouponDetails cpn = cig.couponInfo.couponDetails;
                            // Coupon numbers run across booklets in steps of four: coupon 1 of the
                            // second booklet becomes 5, and coupon 2 of the third becomes 10.
                            byte baseCouponNo = (byte)(byte.Parse(cpn.cpnNumber) + addCoupon * 4);
                            if (coupons.Count > 0)
                            {
                                byte lastCouponNo = coupons.Max(x => x.CouponNo);
                                // A gap of exactly one number inserts an ARUNK placeholder. If the
                                // highest coupon is 2 and the next is 4, a coupon 3 with
                                // DepartureCode "ARUNK" is added first.
                                if (baseCouponNo == lastCouponNo + 2)
                                {
                                    GdsTicketCoupon arunkCoupon = new GdsTicketCoupon(gdsTicket.TicketNo, (byte)(baseCouponNo - 1))
                                    {
                                        DepartureCode = "ARUNK"
                                    };
                                    coupons.Add(arunkCoupon);
                                }
                            }

                            GdsTicketCoupon coupon = new GdsTicketCoupon(gdsTicket.TicketNo, baseCouponNo);
                            coupons.Add(coupon);
                            // Only coupons with flight info receive status, route, time, flight,
                            // baggage and fare basis. Coupons without it become ARUNK entries with
                            // no arrival code.
                            if (cig.flightInfo != null)
                            {
                                coupon.CodedStatus = cpn.cpnStatus;
                                coupon.CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeAmadeus(cpn.cpnStatus);
                                coupon.DepartureCode = cig.flightInfo.boardPointDetails.trueLocationId;
                                coupon.ArrivalCode = cig.flightInfo.offpointDetails.trueLocationId;
                                coupon.DepartureDateTime = AmadeusDateHelper.GetDateTime(cig.flightInfo.flightDate.departureDate, cig.flightInfo.flightDate.departureTime);
                                coupon.CarrierCode = cig.flightInfo.companyDetails.marketingCompany;
                                coupon.FlightNo = cig.flightInfo.flightIdentification.flightNumber;
                                coupon.BookingClass = cig.flightInfo.flightIdentification.bookingClass;
                                coupon.SetBaggage(cig.baggageInfo != null ? CreateBaggageText(cig.baggageInfo.baggageDetails) : null, cig.flightInfo.companyDetails.operatingCompany);
                                coupon.FareBasis = cig.fareBaseInfo.fareBasisDetails.rateTariffClass;
                                coupon.StatusInfo = cig.statusInfo?.statusCode;
                                if (cig.validityDateInfo != null)
                                {
                                    foreach (Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupDateAndTimeDetails dateAndTime in cig.validityDateInfo)
                                    {
                                        // Validity times are padded to four digits, so 930 becomes
                                        // "0930". Qualifier "A" sets NotValidAfter and "B" sets
                                        // NotValidBefore.
                                        if (dateAndTime.qualifier == "A")
                                            coupon.NotValidAfter = AmadeusDateHelper.GetDateTime(dateAndTime.date, dateAndTime.time.ToString("0000"));
                                        else if (dateAndTime.qualifier == "B")
                                            coupon.NotValidBefore = AmadeusDateHelper.GetDateTime(dateAndTime.date, dateAndTime.time.ToString("0000"));
                                    }
                                }

                                // The creation pricing record is chosen once, at a coupon numbered
                                // "1". It is the first pricing record that has no fare bases or
                                // has a space-separated fare basis starting with this coupon's
                                // fare basis.
                                if (creationFxPQ == null)
                                    creationFxPQ = lastPQ?.FirstOrDefault(pq => (cpn.cpnNumber == "1" && (pq.FareBasises == null || pq.FareBasises.Split(' ').Any(fb => fb.StartsWith(coupon.FareBasis)))));

                                // A matching flight segment in the chosen pricing record gives the
                                // coupon its brand code. The segment is also marked matched, and
                                // that change is remembered so the record can be saved.
                                FlightSegmentValuedDescriptor fsValue = creationFxPQ?.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(coupon));
                                if (fsValue != null)
                                {
                                    coupon.BrandCode = fsValue.BrandCode;
                                    coupon.BrandCodeMatched = true;
                                    if (!fsValue.BrandCodeMatched)
                                    {
                                        fsValue.BrandCodeMatched = true;
                                        needToSavePq = true;
                                    }
                                }
                            }
                            else
                            {
                                coupon.DepartureCode = "ARUNK";
                            }
                        }

                        // The pricing record is saved at most once per booklet, and only when a
                        // segment's matched flag changed.
                        if (needToSavePq && creationFxPQ != null)
                            await creationFxPQ.SaveAsync(context).ConfigureAwait(false);

                        addCoupon += 1;
                    }

                    // Exchange data is filled only when an exchanged document was seen.
                    // ExchangeAddValue falls back to zero in the ticket currency, and the original
                    // FOP comes from the first other-FOP entry with indicator "5".
                    if (conjunction != null)
                    {
                        gdsTicket.InExchangeOfTicketNo = conjunction;
                        gdsTicket.ExchangeAddValue = defaultAmount ?? new MoneyValue(decimal.Zero, currency);
                        if (docGroup.fop?.otherFormOfPayment != null)
                        {
                            var ofop = docGroup.fop.otherFormOfPayment.FirstOrDefault(x => x.indicator == "5");
                            if (ofop != null)
                            {
                                if (ofop.type == "MS" && ofop.fopFreeText != null)
                                    gdsTicket.OriginalFop = "MS " + ofop.fopFreeText;
                                else
                                    gdsTicket.OriginalFop = ofop.type;
                                gdsTicket.OriginalCreditCardCode = ofop.vendorCode;
                                gdsTicket.OriginalCreditCardNumber = ofop.creditCardNumber;
                            }
                        }
                    }

                    // The original issue text must start with a 13-digit ticket number and
                    // whitespace, optionally followed by a three-letter city and a date such as
                    // "01JAN20". For example, "1234567890123 ABC01JAN20" gives that number, city
                    // ABC and that date.
                    string originalIssueInfo = docGroup.textData?.FirstOrDefault(x => x.freeTextQualification?.textSubjectQualifier == "4" && x.freeTextQualification?.informationType == "45")?.freeText.JoinString("\n");
                    if (!string.IsNullOrWhiteSpace(originalIssueInfo))
                    {
                        var m = Regex.Match(originalIssueInfo, @"(?<tktno>\d{13})\s+(?<city>[A-Z]{3})?(?<date>\d\d(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d)?");
                        if (m != null && m.Success)
                        {
                            gdsTicket.OriginalTicketNo = m.Groups["tktno"].Value;
                            if (m.Groups["date"].Success)
                            {
                                var date = AmadeusDateHelper.GetDate(m.Groups["date"].Value);
                                // Only a parsed date whose year is after 2000 is stored as the
                                // original issue date.
                                if (date.Year > 2000)
                                {
                                    gdsTicket.OriginalIssueDate = date;
                                }
                            }

                            if (m.Groups["city"].Success)
                                gdsTicket.OriginalIssueCity = m.Groups["city"].Value;
                        }
                    }

                    gdsTicket.Coupons = coupons;
                    // Coupons are replaced wholesale. The creation pricing record is applied even
                    // when none was chosen, in which case null is passed.
                    gdsTicket.ApplyCreationPq(creationFxPQ);

                    SetTicketCarrier(context, gdsTicket);
                    // The PNR and CarrierRef are matched again after this second SetTicketCarrier
                    // call, so CarrierRef follows whatever carrier code that call leaves.
                    if (docGroup.reservationInfo is { Length: > 0 })
                    {
                        var sbo = docGroup.originatorInfo?.deliveringSystem?.companyId ?? "1A";
                        foreach (var item in docGroup.reservationInfo)
                        {
                            if (item.companyId == sbo)
                                gdsTicket.PNR = item.controlNumber;
                            else if (item.companyId == gdsTicket.CarrierCode)
                            {
                                gdsTicket.CarrierRef = item.controlNumber;
                            }
                        }
                    }

                    var segTatoos = new List<string>();
                    foreach (var c in coupons)
                    {
                        // Segment tattoos come from flight segments in the ticket's PNR that match
                        // departure, arrival and departure time. ARUNK coupons have no arrival
                        // code and are skipped.
                        GdsSegment s = c.ArrivalCode == null ? null : GdsFlightSegment.Find(context, gdsTicket.PNR, c.DepartureCode, c.ArrivalCode, c.DepartureDateTime);
                        if (s?.Tattoo != null)
                            segTatoos.Add(s.Tattoo);
                    }

                    gdsTicket.SegTatoos = segTatoos.ToArray();

                    // Fare components are built last, after coupons, taxes and amounts are all
                    // set.
                    GdsBackendBase.BuildTicketFareComponents(context, gdsTicket);
                }

                // Returns true after all document groups are processed, even if some lookups found
                // nothing.
                return true;
            }

            return false;
        }

        protected override GdsAircraft OnGetAircraft(DataContext context, string airEquipType)
        {
            // Sync lookup without a PCC. A failed session gives null rather than an error.
            GdsSessionCreationResult session = GdsSession.GetOrCreateOpenedSession(context, GdsEnum.Amadeus, null, 30000);
            return session.Ok ? ((AmadeusSession)session.Session).GetAircraft_Internal(context, airEquipType) : null;
        }

        protected override async Task<GdsAircraft> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
        {
            // Async counterpart with its own session wait. It also returns null when no session is
            // available.
            GdsSessionCreationResult sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, null, ct, 60000).ConfigureAwait(false);
            if (!sessionCreationResult.Ok)
            {
                return null;
            }

            return await ((AmadeusSession)sessionCreationResult.Session).GetAircraftInternalAsync(context, airEquipType, ct).ConfigureAwait(false);
        }

        public override string OnGetHomePlaceCode(string pcc)
        {
            // The home place is derived from the PCC by ReplyProcessor; this backend adds nothing.
            return ReplyProcessor.GetHomePlaceCode(pcc);
        }

        /// <summary>
        /// These three error-text lists come from AmadeusSettings, so changing them alters retry
        /// and ban behaviour without touching this class.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => AmadeusSettings.RepeatGetTicketInAnotherPccErrors;

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => AmadeusSettings.RepeatGetTicketFromSplittedBookingErrors;

        protected override string[] BanTicketPccErrors => AmadeusSettings.BanTicketPccErrors;
        #nullable restore

        protected override async Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
        {
            // This path requires an AmadeusSession, and the cast throws for any other session
            // type.
            AmadeusSession amadeusSession = (AmadeusSession)session;
            var reply = await amadeusSession.GetTicketEmdAsync(context, emd.EmdNumber, ct).ConfigureAwait(false);

            // The error text prefers the reply's error code, then the session's last error, then
            // "Unknown error".
            if (reply?.docGroup == null)
                return new FillDataResult(true, reply?.error?.errorDetails?.errorCode ?? session.LastCommandError ?? "Unknown error");

            return await FillEmdAsync(context, emd, reply, session, ct).ConfigureAwait(false);
        }

        #nullable disable
        public static async Task<FillDataResult> FillEmdAsync(DataContext context, GdsEmd emd, Ticket_ProcessEDocReply reply, GdsSession session, CancellationToken ct)
        {
            // The check is repeated so that direct callers of this public method get the same
            // error result.
            if (reply?.docGroup == null)
                return new FillDataResult(true, reply?.error?.errorDetails?.errorCode ?? session.LastCommandError ?? "Unknown error");

            // The booking is taken from objects already in the context by GdsBookingId. Its flight
            // segments are later used to link EMD coupons.
            GdsBooking book = context.GetObjects<GdsBooking>().FirstOrDefault(x => x.Id == emd.GdsBookingId);
            var segs = book?.GetAllFlightSegments(context);

            if (string.IsNullOrWhiteSpace(emd.SupplierCode))
            {
                // With no supplier set, the first three characters of the EMD number are read as a
                // carrier digit code. For example, "123..." picks the first carrier with digit
                // code 123.
                var no = emd.EmdNumber[..3];
                if (!string.IsNullOrWhiteSpace(no) && int.TryParse(no, out int carrierNumber))
                {
                    Carrier carrier = Carrier.GetCarriers(carrierNumber, context).FirstOrDefault();
                    emd.SupplierCode = carrier?.Code;
                }
            }

            if (reply.docGroup != null)
            {
                foreach (Ticket_ProcessEDocReplyDocGroup docGroup in reply.docGroup)
                {
                    string processingTimeZoneId = context.ProcessingTimeZoneId;

                    // Unlike the ticket path, a uniquely matched AMID office overwrites Iata even
                    // when the reply already gave one.
                    if (!string.IsNullOrWhiteSpace(docGroup.originatorInfo?.originIdentification?.originatorId))
                    {
                        emd.Iata = docGroup.originatorInfo.originIdentification.originatorId.ToString(CultureInfo.InvariantCulture);
                    }

                    if (!string.IsNullOrWhiteSpace(docGroup.originatorInfo?.originator))
                        emd.IssuedBy = docGroup.originatorInfo.originator;

                    if (!string.IsNullOrWhiteSpace(docGroup.originatorInfo?.originIdentification?.inHouseIdentification1))
                    {
                        GdsOfficeInfo[] info = GdsOfficeInfo.GetOfficeInfoByAmid(context, docGroup.originatorInfo.originIdentification.inHouseIdentification1);
                        if (info.Length == 1)
                        {
                            GdsOfficeInfo i = info[0];
                            if (!string.IsNullOrWhiteSpace(i?.OfficeId))
                                emd.Pcc = i.OfficeId;
                            if (!string.IsNullOrWhiteSpace(i?.AgentIataCode))
                                emd.Iata = i.AgentIataCode;
                        }
                    }

                    if (string.IsNullOrWhiteSpace(emd.Pcc) && !string.IsNullOrWhiteSpace(emd.Iata))
                    {
                        GdsOfficeInfo[] info = GdsOfficeInfo.GetOfficeInfoByIata(context, GdsEnum.Amadeus, emd.Iata);
                        // Set only if unique
                        if (info.Length == 1)
                            emd.Pcc = info[0]?.OfficeId;
                    }

                    // The issue date uses the same midnight-or-local-time rule as tickets, but
                    // without a confidence flag. The time zone is reset for each document group.
                    var issued = AmadeusDateHelper.GetDate(docGroup.productInfo.productDateTimeDetails.departureDate);
                    if (issued.TimeOfDay == TimeSpan.Zero)
                        emd.IssueDate = issued;
                    else
                    {
                        var cs = docGroup.originatorInfo?.cascadingSystem;
                        if (cs != null)
                        {
                            var loc = cs.locationId;
                            if (!string.IsNullOrWhiteSpace(loc))
                            {
                                var place = await Place.FindOrCreatePlaceByIataCodeAsync(loc, 'C', context, ct).ConfigureAwait(false);
                                if (place != null)
                                    processingTimeZoneId = place.GetTimezoneId(context);
                            }
                        }

                        if (processingTimeZoneId != null)
                            emd.IssueDate = issued.TzToUtc(processingTimeZoneId);
                    }

                    // A reference whose company equals the delivering system id (default "1A")
                    // gives the PNR. One whose company equals the supplier gives SupplierRef.
                    if (docGroup.referenceInfo is { Length: > 0 })
                    {
                        var sbo = docGroup.originatorInfo?.deliveringSystem?.companyId ?? "1A";
                        foreach (var item in docGroup.referenceInfo)
                        {
                            if (item.companyId == sbo)
                                emd.Pnr = item.controlNumber;
                            else if (item.companyId == emd.SupplierCode)
                            {
                                emd.SupplierRef = item.controlNumber;
                            }
                        }
                    }

                    if (docGroup.fareInfo != null)
                    {
                        // Entries are applied in order. "T" and "I" both set a trusted total, "D"
                        // and "XC" are ignored, and unknown qualifiers are logged.
                        foreach (var info in docGroup.fareInfo)
                        {
                            string amount = info.amount;
                            if (!string.IsNullOrWhiteSpace(amount))
                            {
                                if (ExchangeRateRegex().IsMatch(amount))
                                {

                                    amount = amount[..^1];
                                }
                            }

                            var amt = (amount != "IT") ? new MoneyValue(amount, info.currency) : null;
                            if (info.typeQualifier == "B")
                                emd.BasePrice = amt;
                            else if (info.typeQualifier == "T")
                            {
                                emd.TotalPrice = amt;
                                emd.TotalIsTrusted = true;
                            }
                            else if (info.typeQualifier == "I")
                            {
                                emd.TotalPrice = amt;
                                emd.TotalIsTrusted = true;
                            }
                            else if (info.typeQualifier == "D" || info.typeQualifier == "XC")
                            {
                                //Exchange rate
                            }
                            else if (info.typeQualifier == "G" && !string.IsNullOrWhiteSpace(amount))
                            {
                                // Five digits are read as hundredths of a percent: "01050" gives
                                // "10.50%". Any other text is stored unchanged.
                                emd.Commission = amount;
                                if (CommissionRateRegex().IsMatch(amount))
                                {
                                    double value = int.Parse(amount) / 100.0;
                                    emd.Commission = value.ToString("F2", CultureInfo.InvariantCulture) + "%";
                                }
                            }
                            else
                                _logger.Warning("Unimplemented doc.fareInfo type: {Type}={Value}", info.typeQualifier, amt);
                        }
                    }

                    // The first non-null given name is used. Passenger lookup follows the ticket's
                    // three-step order, and FindAsync receives an empty string when there is no
                    // first name.
                    string surName = docGroup.paxInfo.paxDetails.surname;
                    string firstName = docGroup.paxInfo.otherPaxDetails.FirstOrDefault(x => x.givenName != null)?.givenName;
                    emd.PaxFirstname = firstName;
                    emd.PaxSurname = surName;

                    GdsPassenger pax = book?.GetPassengers(context).FirstOrDefault(x => PaxNamesComparer.Default.Equals(surName, x.LastName) && PaxNamesComparer.Default.Equals(firstName, x.FirstName))
                        ?? book?.GetPassengers(context, true).FirstOrDefault(x => PaxNamesComparer.Default.Equals(surName, x.LastName) && PaxNamesComparer.Default.Equals(firstName, x.FirstName))
                        ?? await GdsPassenger.FindAsync(context, emd.Pnr, surName, firstName ?? "", ct).ConfigureAwait(false);
                    if (pax?.PaxIndex != null && !pax.IsDeleted)
                        emd.AddPaxReference(pax.PaxIndex);

                    // Endorsement and fare calculation come from text blocks with subject "4" and
                    // information types "10" and "15". They become null when no such block exists.
                    emd.Endorsement = docGroup.textInfo
                        ?.FirstOrDefault(x => x.freeTextQualification?.textSubjectQualifier == "4" && x.freeTextQualification?.informationType == "10")
                        ?.freeText.JoinString("\n");

                    emd.FareCalc = docGroup.textInfo
                        ?.FirstOrDefault(x => x.freeTextQualification?.textSubjectQualifier == "4" && x.freeTextQualification?.informationType == "15")
                        ?.freeText.JoinString("\n");

                    // EMD taxes keep each entry's own currency code and are summed into one value
                    // without per-code grouping.
                    MoneyValue taxes = MoneyValue.Empty;
                    if (docGroup.taxInfo != null)
                    {
                        foreach (var tax in docGroup.taxInfo)
                        {
                            foreach (var td in tax.taxDetails)
                            {
                                MoneyValue amount = new MoneyValue(td.rate, td.currencyCode);
                                taxes += amount;
                            }
                        }
                    }

                    emd.Taxes = taxes;

                    string commercialName = null;
                    // The RFIC code comes from the document's pricing info. The subcode is taken
                    // from the first coupon group that has one.
                    string rficCode = docGroup.pricingInfo?.specialCondition;
                    string rficSubcode = null;
                    if (docGroup.docDetailsGroup is { Length: > 0 })
                    {
                        List<GdsOptionalServiceCoupon> coupons = new List<GdsOptionalServiceCoupon>();
                        // Only detail groups with data indicator "3" produce coupons.
                        foreach (Ticket_ProcessEDocReplyDocGroupDocDetailsGroup doc in docGroup.docDetailsGroup.Where(x => x.docInfo?.documentDetails?.dataIndicator == "3")) //pricing
                        {
                            if (doc.couponGroup is { Length: > 0 })
                            {
                                foreach (Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroup couponGroup in doc.couponGroup)
                                {
                                    rficSubcode ??= couponGroup.pricingInfo?.otherSpecialCondition;
                                    // The commercial name is overwritten by each coupon group, so
                                    // the last group decides it, even if that group's text is
                                    // missing.
                                    commercialName = couponGroup.textInfo
                                        ?.FirstOrDefault(x => x.freeTextQualification?.textSubjectQualifier == "4" && x.freeTextQualification?.informationType == "47")
                                        ?.freeText?.JoinString("\n");
                                    // Segments are linked by the board and off points of the
                                    // coupon's first leg. The first booking segment with that city
                                    // pair is used.
                                    var segment = segs?.FirstOrDefault(x => x.DepartureCode == couponGroup.leg?.FirstOrDefault()?.boardPointDetails?.trueLocationId && x.ArrivalCode == couponGroup.leg?.FirstOrDefault()?.offpointDetails?.trueLocationId);
                                    var leg = couponGroup.leg?.FirstOrDefault();
                                    // An existing EMD coupon is reused when number, departure and
                                    // arrival all match; its status and indicators are then
                                    // refreshed. emd.Coupons must be non-null for this lookup.
                                    var cpn = emd.Coupons.FirstOrDefault(x => x.Number == couponGroup.couponInfo?.couponDetails?.FirstOrDefault()?.cpnNumber
                                            && x.DepartureCode == leg?.boardPointDetails?.trueLocationId && x.ArrivalCode == leg?.offpointDetails?.trueLocationId);
                                    var indicators = new List<GdsOptionalServiceIndicatorEnum>();
                                    // "NR" marks the coupon non-refundable and "731" marks it
                                    // non-transferable. Both indicators can apply at once.
                                    if (couponGroup.productInfo?.priceTicketDetails?.nonRefundableIndicator == "NR")
                                        indicators.Add(GdsOptionalServiceIndicatorEnum.NonRefundable);
                                    if (couponGroup.productInfo?.priceTicketDetails?.nonInterlineableIndicator == "731")
                                        indicators.Add(GdsOptionalServiceIndicatorEnum.NonTransferable);
                                    if (cpn == null)
                                    {
                                        // A new coupon uses the coupon number for both number
                                        // fields. Its departure time is DateTime.MinValue when the
                                        // leg lacks a date or a time.
                                        cpn = new GdsOptionalServiceCoupon(emd.EmdNumber,
                                            couponGroup.couponInfo?.couponDetails?.FirstOrDefault()?.cpnNumber,
                                            couponGroup.couponInfo?.couponDetails?.FirstOrDefault()?.cpnNumber,
                                            segment?.Tattoo,
                                            leg?.boardPointDetails?.trueLocationId,
                                            leg?.offpointDetails?.trueLocationId,
                                            leg?.companyDetails?.marketingCompany,
                                            leg?.flightIdentification?.flightNumber,
                                            leg?.flightDate?.departureDate == null || leg.flightDate?.departureTime == null ? DateTime.MinValue : AmadeusDateHelper.GetDateTime(leg.flightDate?.departureDate, leg.flightDate?.departureTime),
                                            couponGroup.couponInfo?.couponDetails?.FirstOrDefault()?.cpnStatus,
                                            null, null, null,
                                            commercialName,
                                            indicators.ToArray(),
                                            AmadeusDateHelper.GetEmdStatus(couponGroup.couponInfo?.couponDetails?.FirstOrDefault()?.cpnStatus));
                                    }
                                    else
                                    {
                                        cpn.Status = couponGroup.couponInfo?.couponDetails?.FirstOrDefault()?.cpnStatus;
                                        cpn.CouponStatus = AmadeusDateHelper.GetEmdStatus(couponGroup.couponInfo?.couponDetails?.FirstOrDefault()?.cpnStatus);
                                        cpn.CouponIndicators = indicators.ToArray();
                                    }

                                    coupons.Add(cpn);

                                    //Add segment reference
                                    if (segment != null)
                                        emd.AddSegmentReference(segment);
                                }
                            }
                        }

                        // Data indicator "4" groups carry the associated ticket number and the EMD
                        // type: "J" gives Associated and "Y" gives Exchange.
                        foreach (Ticket_ProcessEDocReplyDocGroupDocDetailsGroup doc in docGroup.docDetailsGroup.Where(x => x.docInfo?.documentDetails?.dataIndicator == "4")) //conjunction ticket
                        {
                            if (!string.IsNullOrWhiteSpace(doc.docInfo?.documentDetails?.inConnectionWith))
                            {
                                string tktNo = doc.docInfo?.documentDetails?.inConnectionWith;
                                if (!string.IsNullOrEmpty(tktNo))
                                {
                                    // The reported number is replaced by the matching ticket
                                    // number already in the context, checked first in full tickets
                                    // and then in tiny ones.
                                    string normalizedNumber = context.GetObjects<GdsTicket>(false).FirstOrDefault(x => x.IsTicketNo(tktNo))?.TicketNo
                                                              ?? context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.IsTicketNo(tktNo))?.TicketNo;
                                    if (normalizedNumber != null && tktNo != normalizedNumber)
                                    {
                                        _logger.Debug("Correct ticket number to {TicketNo} from conjunction number {ConjNumber}", normalizedNumber, tktNo);
                                        tktNo = normalizedNumber;
                                    }
                                    emd.TicketNumber = tktNo;
                                }
                            }

                            if (doc.docInfo?.documentDetails?.type == "J")
                                emd.EmdType = EmdTypeEnum.Associated;
                            if (doc.docInfo?.documentDetails?.type == "Y")
                                emd.EmdType = EmdTypeEnum.Exchange;
                        }

                        // Coupons and RFIC codes are replaced only when the reply has detail
                        // groups. Otherwise the existing values stay.
                        emd.Coupons = coupons.ToArray();

                        emd.RficCode = rficCode;
                        emd.RficSubcode = rficSubcode;

                        // The commercial name from the RFISC dictionary takes precedence. The name
                        // from the coupon text is the fallback.
                        Rfisc rfisc = await RfiscHelper.Default.GetRfiscAsync(context, rficCode, rficSubcode, emd.SupplierCode, ct).ConfigureAwait(false);
                        emd.CommercialName = rfisc?.CommercialName ?? commercialName;

                        if (emd.IsVoided && !emd.Voided.HasValue)
                        {
                            // A voided EMD with no void date takes the day of its issue date.
                            emd.Voided = emd.IssueDate?.Date;
                        }
                    }

                    // The form of payment is set only when empty, from the first FOP entry with a
                    // non-blank type.
                    if (emd.FOP == null)
                        emd.FOP = docGroup?.fop?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.type))?.type;
                }
            }

            // Looks for a booking service that is not missed and carries this EMD, then copies the
            // EMD's newer values into it.
            GdsOptionalService[] arr = book == null ? null : await book.GetOptionalServicesAsync(context, false, ct, false).ConfigureAwait(false);
            GdsOptionalService ss = arr?.FirstOrDefault(_ => !_.IsMissed && _.HasEmd(emd.EmdNumber));
            if (ss != null)
            {
                bool needToSave = false;
                // Each field is copied only when the EMD has a value and it differs from the
                // service. needToSave collects any change so the service is saved once.
                if (emd.TotalPrice != null && ss.TotalPrice != emd.TotalPrice)
                {
                    ss.TotalPrice = emd.TotalPrice;
                    needToSave = true;
                }
                if (emd.BasePrice != null && ss.BasePrice != emd.BasePrice)
                {
                    ss.BasePrice = emd.BasePrice;
                    needToSave = true;
                }
                if (emd.Taxes != null && ss.Taxes != emd.Taxes)
                {
                    ss.Taxes = emd.Taxes;
                    needToSave = true;
                }
                if (!string.IsNullOrWhiteSpace(emd.FareCalc) && ss.FareCalc != emd.FareCalc)
                {
                    ss.FareCalc = emd.FareCalc;
                    needToSave = true;
                }

                // When the coupon counts differ, the service's coupons are replaced wholesale.
                // Otherwise coupons are paired by flight-segment equality and only description and
                // status are updated.
                if (emd.Coupons.Length > 0 && ss.Coupons?.Length != emd.Coupons.Length)
                {
                    ss.Coupons = emd.Coupons;
                    needToSave = true;
                }
                else
                {
                    foreach (GdsOptionalServiceCoupon emdCoupon in emd.Coupons)
                    {
                        GdsOptionalServiceCoupon ssCoupon = ss.Coupons.FirstOrDefault(x => ((FlightSegmentDescriptor)x).Equals(emdCoupon));
                        if (ssCoupon == null)
                            continue;
                        if (ssCoupon.Description != emdCoupon.Description && !string.IsNullOrWhiteSpace(emdCoupon.Description))
                        {
                            ssCoupon.Description = emdCoupon.Description;
                            needToSave = true;
                        }
                        if (ssCoupon.Status != emdCoupon.Status)
                        {
                            ssCoupon.Status = emdCoupon.Status;
                            needToSave = true;
                        }
                    }
                }

                if (emd.IssueDate != null && (ss.EmdIssued != emd.IssueDate))
                {
                    ss.EmdIssued = emd.IssueDate;
                    needToSave = true;
                }

                if (!string.IsNullOrWhiteSpace(emd.CommercialName) && ss.CommercialName != emd.CommercialName)
                {
                    ss.CommercialName = emd.CommercialName;
                    needToSave = true;
                }

                if (!string.IsNullOrWhiteSpace(emd.RficCode) && ss.RficCode != emd.RficCode)
                {
                    ss.RficCode = emd.RficCode;
                    needToSave = true;
                }
                if (!string.IsNullOrWhiteSpace(emd.RficSubcode) && ss.RficSubcode != emd.RficSubcode)
                {
                    ss.RficSubcode = emd.RficSubcode;
                    needToSave = true;
                }

                // A service with no creation time takes the EMD issue time.
                if (ss.Created == null && ss.EmdIssued != null)
                {
                    ss.Created = ss.EmdIssued;
                    needToSave = true;
                }
                if (!string.IsNullOrWhiteSpace(emd.Pcc) && ss.Pcc != emd.Pcc)
                {
                    ss.Pcc = emd.Pcc;
                    needToSave = true;
                }
                if (!string.IsNullOrWhiteSpace(emd.TicketNumber) && ss.TicketNumber != emd.TicketNumber)
                {
                    ss.TicketNumber = emd.TicketNumber;
                    needToSave = true;
                }

                // An RFIC code of "C" forces the service type to Baggage.
                if (ss.RficCode == "C" && ss.ServiceType != OptionalServiceTypeEnum.Baggage)
                {
                    ss.ServiceType = OptionalServiceTypeEnum.Baggage;
                    needToSave = true;
                }

                // Indicators are filled only when the service has none. They are the distinct
                // union of every coupon's indicators.
                if ((ss.Indicators == null || ss.Indicators.Length == 0) && emd.Coupons.Any(x => x.CouponIndicators is { Length: > 0 }))
                {
                    ss.Indicators = emd.Coupons.SelectMany(x => x.CouponIndicators ?? Array.Empty<GdsOptionalServiceIndicatorEnum>()).Distinct().ToArray();
                    needToSave = true;
                }

                // Saved once at the end, and only if some field changed.
                if (needToSave)
                    await ss.SaveAsync(context, true, ct).ConfigureAwait(false);
            }

            return new FillDataResult(emd);
        }

        public static async Task<GdsTicket> FillGdsTicketFromNdcAsync(GdsTicket oldTicket, string pcc, string pnr, GdsSession session, DataContext context, CancellationToken ct)
        {
            try
            {
                // Without a PNR, the first booking in the context is used. Its id is split at "/",
                // so "ABC123/X" gives "ABC123". An id without "/" leaves the PNR missing, which is
                // recorded as Inconsistent.
                if (pnr == null)
                {
                    IPersistentObject book = context.GetObjectsByTypeName("GdsBooking").FirstOrDefault();
                    if (book != null)
                        if(book.Id.Contains('/'))
                            pnr = book.Id.Split('/')[0];
                    if (pnr == null)
                    {
                        await oldTicket.SetSyncResultAsync(context, SyncStateEnum.Inconsistent, "No PNR could be found for the ticket.", ct).ConfigureAwait(false);
                        await oldTicket.SaveAsync(context);
                        return null;
                    }
                }

                // With no session supplied, one is opened for the given PCC. A failure is recorded
                // on the ticket and null is returned.
                if (session == null)
                {
                    GdsSessionCreationResult sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, pcc, ct, 10000);
                    if (!sessionCreationResult.Ok)
                    {
                        await oldTicket.SetSyncResultAsync(context, SyncStateEnum.Inconsistent,  "Amadeus session cannot be created.", ct).ConfigureAwait(false);
                        await oldTicket.SaveAsync(context);
                        return null;
                    }

                    session = sessionCreationResult.Session;
                }

                if (session is AmadeusSession se)
                {
                    AMA_TravelOrderViewRS ndcOrder;
                    // An NDC order already cached in the context under "GdsNdcOrderResponse" is
                    // reused instead of being requested again.
                    if (context["GdsNdcOrderResponse"] == null)
                    {
                        ndcOrder = await se.NdcRetrieveOrderAsync(context, pnr: pnr, orderId: null, ct: ct).ConfigureAwait(false);
                    }
                    else
                    {
                        ndcOrder = context["GdsNdcOrderResponse"] as AMA_TravelOrderViewRS;
                    }

                    // The ticket is rebuilt from the order, and the listed fields overwrite the
                    // stored ticket's values. UseNdc is set to true.
                    GdsTicket ticket = NdcReplyProcessor.FillGdsTicket(ndcOrder, pnr, oldTicket.TicketNo);

                    oldTicket.IssuerCode = ticket.IssuerCode;
                    oldTicket.IssuedDate = ticket.IssuedDate;
                    oldTicket.PaxSurname = ticket.PaxSurname;
                    oldTicket.PaxFirstname = ticket.PaxFirstname;
                    oldTicket.PaxType = ticket.PaxType;
                    oldTicket.PNR = ticket.PNR;
                    oldTicket.CarrierCode = ticket.CarrierCode;
                    oldTicket.CarrierRef = ticket.CarrierRef;
                    oldTicket.NdcOrderItemId = ticket.NdcOrderItemId;
                    oldTicket.Coupons = ticket.Coupons;
                    oldTicket.IssuingAgency = ticket.IssuingAgency;
                    oldTicket.Total = ticket.Total;
                    oldTicket.BaseFare = ticket.BaseFare;
                    oldTicket.TaxTotal = ticket.TaxTotal;
                    oldTicket.ObFees = ticket.ObFees;
                    oldTicket.AlternativeTotal = ticket.AlternativeTotal;
                    oldTicket.Taxes = ticket.Taxes;
                    oldTicket.FOP = ticket.FOP;
                    oldTicket.UseNdc = true;
                    oldTicket.Conjunction = ticket.Conjunction;
                    oldTicket.FareCalculation = ticket.FareCalculation;
                    oldTicket.Endorsment = ticket.Endorsment;

                    // A successful rebuild is marked Synchronized and saved before the updated
                    // ticket is returned.
                    await oldTicket.SetSyncResultAsync(context, SyncStateEnum.Synchronized, null, ct).ConfigureAwait(false);
                    await oldTicket.SaveAsync(context);
                    return oldTicket;
                }
            }

            catch (Exception e)
            {
                // Any failure is recorded as Inconsistent and saved, then rethrown for the caller
                // to handle.
                await oldTicket.SetSyncResultAsync(context, SyncStateEnum.Inconsistent, e.Message, ct).ConfigureAwait(false);
                await oldTicket.SaveAsync(context);
                throw;
            }

            // Reached only when the session is not an AmadeusSession. The ticket is left unchanged
            // in that case.
            return null;
        }

        protected override Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
        {
            // A new reader is created for each request, and it does all the fare rule work.
            GdsFareRuleReader fareRuleReader = new GdsFareRuleReader();
            return fareRuleReader.FillGdsFareRuleAsync(context, gdsFareRule, modifiers, requestCategories, ct);
        }
    }
    #nullable restore
}
