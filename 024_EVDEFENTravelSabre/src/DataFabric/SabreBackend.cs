/*
 * Looks up carriers, city codes, aircraft types and bookings in the Sabre GDS. Each lookup gets an
 * opened session from GdsSession and parses the terminal text that SabreSession returns, mostly
 * with generated regular expressions. OnInitSettings fills Users, PCC, URLs and HomePlaces, which
 * OnGetConfiguration, GetUserCredentials and GetUserSignatures read later, so initialisation has
 * to run first. Search handles only Carrier, and the id searches run the object searches and keep
 * the ids. The save overrides report success without doing any work, and the TKT regexes describe
 * fields of Sabre ticket text.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging.Abstractions;
using Serilog;
using BrivoLio;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;
using Airport = EVDEFEN.Travel.DataFabric.Airport;
using Carrier = EVDEFEN.Travel.DataFabric.Carrier;
using Country = BrivoLio.Country;

namespace EVDEFEN.Travel.Sabre.DataFabric;



/// <summary>
/// Sabre GDS backend
/// </summary>
public partial class SabreBackend : GdsBackendBase
{
    /// <summary>
    /// Slot of the last user handed out by GetUserCredentials. It starts at 0 and is advanced
    /// before each read under _userIndexLock, so concurrent callers see consistent increments.
    /// </summary>
    private int _userIndex = 0; //current to connect to Sabre from API
    private readonly object _userIndexLock = new();
    private readonly ILogger _logger;

    /// <summary>
    /// Construct Sabre backend
    /// </summary>
    public SabreBackend() : base(GdsEnum.Sabre)
    {
        // Logger scoped to this type. A few branches below call Log.ForContext directly and get
        // the same context.
        _logger = Log.ForContext<SabreBackend>();
    }

    /// <inheritdoc/>
    public override bool CanSearch(Type objectType)
    {
        // Only Carrier is searchable. Every search method below logs a warning and returns an
        // empty array for any other type.
        return typeof(Carrier) == objectType;
    }

    /// <inheritdoc/>
    protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
    {
        if (objectType == typeof(Carrier))
        {
            // Reuses the object search and projects the ids, so an id search costs a full GDS
            // decode call. A null result becomes an empty array.
            var carriers = OnSearchObjects(objectType, searchParameters, context, editMode);
            return carriers?.Select(x => x.Id).ToArray() ?? [];
        }

        _logger.Warning("Not implemented search for {Type}", objectType.Name);
        return [];
    }

    /// <inheritdoc/>
    protected override async Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        if (objectType == typeof(Carrier))
        {
            // Same as the synchronous id search: it awaits the object search, and a null result
            // becomes an empty array.
            var carriers = await OnSearchObjectsAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
            return carriers?.Select(x => x.Id).ToArray() ?? [];
        }

        _logger.Warning("Not implemented search for {Type}", objectType.Name);
        return [];
    }

    /// <inheritdoc/>
    protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
    {
        if (objectType == typeof(Carrier))
        {
            // Asks for an opened session with a null PCC and 60000 as the timeout argument. A
            // failed result ends the search empty, with the error logged.
            var sessionCreationResult = GdsSession.GetOrCreateOpenedSession(context, GdsType, null, 60000);
            if (!sessionCreationResult.Ok)
            {
                _logger.Warning("Cannot get session to search carriers: {Error}", sessionCreationResult.Error!);
                return Array.Empty<IPersistentObject>();
            }

            // The "as" cast turns a session of another type into null. That case falls through to
            // the warning below instead of throwing.
            var session = sessionCreationResult.Session as SabreSession;

            // The first parameter named Code or DigitCode wins. Its Value is passed as text, so a
            // digit code 57 reaches the decoder as "57" unless the caller formats it.
            var searchParam = searchParameters.FirstOrDefault(p=>p.Name == "Code" || p.Name == "DigitCode");
            if (session!=null && searchParam is not null)
            {
                // The session exists but holds no session data. LastAnalyzedError carries the
                // reason and is logged.
                if (session.SessionData is null)
                {
                    Log.ForContext<SabreBackend>().Warning("Cannot get Sabre session: {Error}", session.LastAnalyzedError!);
                    return Array.Empty<IPersistentObject>();
                }
                var carrier = session.DecodeCarrierCode(context, searchParam.Value.ToString());
                // A null decode result is not returned here but falls through to the warning
                // below.
                if (carrier is not null)
                {
                    return [carrier];
                }
            }

            // Reached when there is no usable session, no matching parameter, or no decoded
            // carrier. All parameters are logged one per line as Name:Value.
            _logger.Warning("Cannot search for carrier by search parameters:\r\n{Parameters}", string.Join("\r\n", searchParameters.Select(p => $"{p.Name}:{p.Value}")));
            return Array.Empty<IPersistentObject>();
        }

        _logger.Warning("Not implemented search for {Type}", objectType.Name);
        return Array.Empty<IPersistentObject>();
    }

    /// <inheritdoc/>
    protected override async Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        if (objectType == typeof(Carrier))
        {
            // Same flow as the synchronous search, but no timeout argument is passed and
            // cancellation comes through ct.
            var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, null, ct).ConfigureAwait(false);
            if (!sessionCreationResult.Ok)
            {
                _logger.Warning("Cannot get session to search carriers: {Error}", sessionCreationResult.Error!);
                return Array.Empty<IPersistentObject>();
            }

            var session = sessionCreationResult.Session as SabreSession;

            // Only a parameter named Code is matched here, so a search that holds only DigitCode
            // ends at the warning below.
            var searchParam = searchParameters.FirstOrDefault(p=>p.Name == "Code");
            if (session!=null && searchParam is not null)
            {
                if (session.SessionData is null)
                {
                    Log.ForContext<SabreBackend>().Warning("Cannot get Sabre session: {Error}", session.LastAnalyzedError!);
                    return Array.Empty<IPersistentObject>();
                }
                var carrier = await session.DecodeCarrierCodeAsync(context, searchParam.Value.ToString(), ct).ConfigureAwait(false);
                if (carrier is not null)
                {
                    return [carrier];
                }
            }

            _logger.Warning("Cannot search for carrier by search parameters:\r\n{Parameters}", string.Join("\r\n", searchParameters.Select(p => $"{p.Name}:{p.Value}")));
            return Array.Empty<IPersistentObject>();
        }

        _logger.Warning("Not implemented search for {Type}", objectType.Name);
        return Array.Empty<IPersistentObject>();
    }

    /// <summary>
    /// Users who can connect to Sabre GDS
    /// </summary>
    public SabreUserCredentials[] Users { get; private set; } = null!;

    /// <summary>
    /// Used to connect to Sabre GDS to fill data for companies
    /// </summary>
    public string ClientUrl { get; private set; } = null!;

    /// <summary>
    /// Used to find methodcodes
    /// </summary>
    public Dictionary<string, string> HomePlaces { get; private set; } = null!;

    /// <summary>
    /// Url to call Sabre API
    /// </summary>
    public string BaseUrl { get; private set; } = null!;

    /// <summary>
    /// If true, closes session for common pool
    /// </summary>
    public bool CloseCommonPoolOnExit { get; private set; }

    /// <inheritdoc/>
    protected override void OnInitSettings(BackendConfiguration configuration)
    {
        // Any configuration other than SabreBackendConfiguration, including null, stops
        // initialisation with an exception.
        var sc = configuration as SabreBackendConfiguration ?? throw new ApplicationException("SabreBackend is not configured");

        var users = new List<SabreUserCredentials>();
        if (sc.Users != null)
        {
            // Copies each configured user into a credentials object. A null Users list leaves the
            // pool empty, which the checks below accept only in TEST mode.
            foreach (var user in sc.Users)
            {
                users.Add(new SabreUserCredentials { Name = user.User, Password = user.Password, Signature = user.Signature });
            }
        }

        IPCC = sc.PCC;
        // Each URL falls back to its default when it is absent from the configuration.
        ClientUrl = sc.ClientUrl ?? "client.example";
        BaseUrl = sc.BaseUrl ?? "https://webservices.platform.sabre.com";
        CloseCommonPoolOnExit = sc.CloseCommonPoolOnExit;

        // A PCC of exactly "TEST" skips both checks, so a test setup can run with no users at all.
        if (IPCC != "TEST")
        {
            if (users.Count == 0)
                throw new ApplicationException("User setting is not configured");

            if (string.IsNullOrWhiteSpace(IPCC))
                throw new ApplicationException("PCC setting is not configured");
        }

        // A missing map becomes an empty one, so readers need no null check.
        HomePlaces = sc.HomePlaces ?? new Dictionary<string, string>();
        // Users is assigned only after validation has passed.
        Users = users.ToArray();
    }

    /// <inheritdoc />
    protected override GdsConfiguration OnGetConfiguration()
    {
        // Builds a snapshot of the current settings. Called before OnInitSettings, it would carry
        // null values.
        return new SabreConfiguration(IPCC, Users, ClientUrl, HomePlaces, BaseUrl);
    }

    /// <inheritdoc />
    protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
    {
        // Nothing is sent to Sabre. Returning true lets a save through this backend count as
        // successful.
        return true;
    }

    /// <inheritdoc/>
    protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
    {
        return Task.FromResult(true);
    }

    /// <inheritdoc />
    protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
    {
        return true;
    }

    /// <summary>
    /// Take credentials from pool in roundrobin fashion
    /// </summary>
    public SabreUserCredentials GetUserCredentials()
    {
        // Round robin with the increment before the read. With three users the slots go 1, 2, 0,
        // 1, so the first call returns the second user.
        lock (_userIndexLock)
        {
            _userIndex++;
            if (_userIndex >= Users.Length) _userIndex = 0;
            return Users[_userIndex];
        }
    }

    /// <summary>
    /// Get list of user signatures
    /// </summary>
    public string[] GetUserSignatures()
    {
        // Signatures come out in the same order as Users.
        return Users.Select(u => u.Signature).ToArray();
    }

    /// <inheritdoc />
    protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book,
        GdsSession gdsSession, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.All)
    {
        // Direct cast: the caller must pass a SabreSession, or an InvalidCastException is thrown.
        var session = (SabreSession)gdsSession;
        var pnr = book.PNR;
        TravelItineraryReadRS response;
        try
        {
            // Reads the PNR, with requestRead choosing which booking parts are fetched. Parsing
            // waits until after the finally block.
            response = await session.GetBookByPnrAsync(context, pnr, ct, requestRead)
                .ConfigureAwait(false);
        }
        finally
        {
            // This runs even when the read throws. With ClearSession set and KeepSession not set,
            // the session data is cleared. KeepSession therefore overrides ClearSession.
            if (context.BackendHints.HasFlag(BackendHintEnum.ClearSession) && !context.BackendHints.HasFlag(BackendHintEnum.KeepSession))
            {
                await session.ClearDataAsync(context).ConfigureAwait(false);
                // Drops the per-call AAA session reference together with the cleared data.
                CallDataContext.GdsSessionAAA = null;
            }
        }

        // Processing works on the response already read, so it still succeeds after the session
        // was cleared above.
        return await session.ProcessItineraryReadAsync(context, response, book, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Matches "HOU HOUSTON, TX" as Code HOU, Name HOUSTON and Country TX. The country part may
    /// hold spaces, as in "WI US", which then has length 5 and is looked up by name.
    /// </summary>
    [GeneratedRegex("(?<Code>\\w{3}) (?<Name>[^,]+), (?<Country>[\\w ]+)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant)]
    private static partial Regex SabreCityRegex();

    /// <inheritdoc/>
    protected override async Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace,
        CancellationToken ct)
    {
        // Gets the PCC for the place id from the context, so the decode runs in a session for that
        // office.
        var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, context.GetGdsPcc(gdsPlace.Id), ct).ConfigureAwait(false);
        if (!sessionCreationResult.Ok)
        {
            _logger.Debug("OnFillDataAsync: Cannot create {Gds} session: {@Error}", GdsType, sessionCreationResult.Error);
            // A session failure maps to Failed with the session error message, which may be null.
            return new FillDataResult(FillDataResultStatusEnum.Failed, sessionCreationResult.Error?.ErrorMsg);
        }

        var session = (SabreSession)sessionCreationResult.Session!;

        var placeCode = gdsPlace.IataCode;

        // Returns the raw terminal text of the city decode, or null.
        var answer = await session.DecodeCityCodeAsync(context, placeCode, ct).ConfigureAwait(false);
        if (answer is not null)
        {
            //0.042549Z MTO ONLY TWO COUNTRIES PROVIDE SERVICE BY THIS CITY CODE  MTO

            //26.097190Z HOU HOUSTON, TX
            //26.097190Z HOU HOUSTON, TX
            //26.100776Z NYC NEW YORK, NY
            //26.100776Z NYC NEW YORK, NY
            //26.101440Z LON LONDON, GB
            //26.101440Z LON LONDON, GB
            //26.102099Z WAS WASHINGTON, DC
            //        MKE  MILWAUKEE, WI US
            var m = SabreCityRegex().Match(answer);
            //        FRA  FRANKFURT,DE O
            if (m.Success)
            {
                var name = m.Groups["Name"].Success ? m.Groups["Name"].Value : "";
                name = name.Capitalize()!;
                var countryName = m.Groups["Country"].Success ? m.Groups["Country"].Value : "";
                // Trim removes trailing spaces the country group can take, so "GB " becomes "GB"
                // and passes the two-letter test below.
                countryName = countryName.Trim();
                string state = "";
                string countryCode = "";
                // A two-letter trailing group that is no US state is a country code when a country
                // has it, as in "LON LONDON, GB"; any other is taken as a US state, as in "HOU
                // HOUSTON, TX": the name becomes "Houston, TX" (after Capitalize) and the country is
                // forced to USA/US. Any other text is looked up by name, and the country code stays
                // empty when no country matches.
                var country = countryName.Length == 2 && !Enum.IsDefined(typeof(USStateCodeList), countryName) ? Country.GetByCode(context, countryName) : null;
                if (countryName.Length == 2 && country == null)
                {
                    state = countryName;
                    countryName = "USA";
                    countryCode = "US";
                    name += ", " + state;
                }
                else
                {
                    countryName = countryName.Capitalize()!;
                    // A country already found by code is kept. The lookup by capitalised name runs
                    // only when no code lookup found one.
                    country ??= Country.FindByName(context, countryName);
                    if(country!=null)
                        countryCode = country.ISOCode;
                }

                // On success the passed place is updated in place and returned. A failed match or
                // an empty name falls through to the failure result with the session's last
                // command error.
                if (name.IsNotEmpty())
                {
                    gdsPlace.Gds = GdsEnum.Sabre;
                    gdsPlace.IataCode = placeCode;
                    gdsPlace.Name = name;
                    gdsPlace.CountryCode = countryCode;
                    return new FillDataResult(gdsPlace);
                }
            }
        }
        return new FillDataResult(false, session.LastCommandError);
    }

    /// <summary>
    /// Regular expression to extract aircraft information.
    /// </summary>
    /// <remarks>
    /// The regular expression matches the aircraft code and description from a string formatted as "TYP: 320 AIRBUS A-320".
    /// The aircraft code is extracted from the "TYP:" tag and the description is extracted from the remaining part of the string.
    /// </remarks>
    [GeneratedRegex("(?<code>[^\\s]+)\\s+(?<desc>.+)$", RegexOptions.Singleline)]
    private static partial Regex EquipRegex();

    /// <summary>
    /// Regular expression to validate the format of min/max passengers data.
    /// </summary>
    /// <remarks>
    /// The pattern matches lines that present passengers number limits
    /// <para>The pattern used in the regular expression is designed to
    /// extract the corresponding values and validate the overall format.</para>
    /// </remarks>
    [GeneratedRegex("(?<min>\\d+)[\\s\\-]+(?<max>\\d+).+SEATS", RegexOptions.Singleline)]
    private static partial Regex EquipMinMaxRegex();

    /// <inheritdoc />
    protected override GdsAircraft? OnGetAircraft(DataContext context, string airEquipType)
    {
        // Synchronous lookup with 30000 as the timeout argument. Any session failure returns null
        // without logging.
        var sessionCreationResult = GdsSession.GetOrCreateOpenedSession(context, GdsEnum.Sabre, null, 30000);
        if (!sessionCreationResult.Ok)
        {
            return null;
        }

        // The "as" cast plus "?.": a non-Sabre session gives a null answer and so a null result.
        var session = sessionCreationResult.Session as SabreSession;
        var answer = session?.DecodeEquipment(context, airEquipType);
        if (answer is not null)
        {
            var lines = answer.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
            // "320 AIRBUS A-320" gives code "320" and desc "AIRBUS A-320": the first run of
            // non-space characters, then everything after the whitespace.
            var m = EquipRegex().Match(lines[0]);
            if (m.Success)
            {
                var code = m.Groups["code"].Value;
                var description = m.Groups["desc"].Value;
                var aircraft = new GdsAircraft(code, description);
                // Seat limits are optional. "150 - 180 SEATS" gives min "150" and max "180", which
                // are stored as text.
                if (lines.Length > 1)
                {
                    m = EquipMinMaxRegex().Match(lines[1]);
                    if (m.Success)
                    {
                        aircraft.PassengersMin = m.Groups["min"].Value;
                        aircraft.PassengersMax = m.Groups["max"].Value;
                    }
                }

                // This synchronous path returns the aircraft without saving it.
                return aircraft;
            }
        }

        return null;
    }

    /// <inheritdoc />
    protected override async Task<GdsAircraft?> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
    {
        var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Sabre, null, ct).ConfigureAwait(false);
        if (!sessionCreationResult.Ok)
        {
            return null;
        }

        // Direct cast here, so a session of another type throws instead of yielding null.
        var session = (SabreSession)sessionCreationResult.Session!;
        var answer = await session.DecodeEquipmentAsync(context, airEquipType, ct).ConfigureAwait(false);
        if (answer is not null)
        {
            var lines = answer.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
            var m = EquipRegex().Match(lines[0]);
            if (m.Success)
            {
                var code = m.Groups["code"].Value;
                var description = m.Groups["desc"].Value;
                var aircraft = new GdsAircraft(code, description);
                if (lines.Length > 1)
                {
                    m = EquipMinMaxRegex().Match(lines[1]);
                    if (m.Success)
                    {
                        aircraft.PassengersMin = m.Groups["min"].Value;
                        aircraft.PassengersMax = m.Groups["max"].Value;
                    }
                }

                // Unlike the synchronous path, the parsed aircraft is saved through the context
                // before it is returned.
                aircraft.Save(context);

                return aircraft;
            }
        }

        return null;
    }

    /// <summary>
    /// "XX-123 SAMPLE AIR/TEXT" gives code XX, digit 123, name "SAMPLE AIR" and decr TEXT. The
    /// digits and the slash tail are optional, but the hyphen after the two-character code is
    /// required.
    /// </summary>
    [GeneratedRegex("(?<code>\\w\\w)-(?<digit>\\d+)?\\s+(?<name>[^/]+)/?(?<decr>.*)")]
    private static partial Regex CarrierRegex();

    /// <inheritdoc />
    protected override async Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier,
        CancellationToken ct)
    {
        // Gets the PCC for the carrier id from the context, the same way as the place lookup.
        var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, context.GetGdsPcc(carrier.Id), ct).ConfigureAwait(false);
        if (!sessionCreationResult.Ok)
        {
            _logger.Debug("OnFillDataAsync: Cannot create {Gds} session: {@Error}", GdsType, sessionCreationResult.Error);
            return new FillDataResult(FillDataResultStatusEnum.Failed, sessionCreationResult.Error?.ErrorMsg ?? "Unknown error");
        }

        var session = (SabreSession)sessionCreationResult.Session!;

        // With a blank Code, the decode uses DigitCode padded to three digits, so 57 becomes
        // "057". Callers must set Code or DigitCode, because .Value is read when Code is blank.
        var gdsCarrier = string.IsNullOrWhiteSpace(carrier.Code)
            ? await session.DecodeCarrierCodeAsync(context, carrier.DigitCode!.Value.ToString("D3"), ct).ConfigureAwait(false)
            : await session.DecodeCarrierCodeAsync(context, carrier.Code!, ct).ConfigureAwait(false);

        if (gdsCarrier is not null)
        {
            // Overwrites the caller's carrier with the GDS values, including the code the lookup
            // started from.
            carrier.Name = gdsCarrier.Name;
            carrier.DigitCode = gdsCarrier.DigitCode;
            carrier.Code = gdsCarrier.Code;
            return new FillDataResult(carrier);
        }

        // The not-found result carries the last command error, or "Unknown error" when there is
        // none.
        return new FillDataResult(true, session.LastCommandError ?? "Unknown error");
    }
    #region TKT
    /// <summary>
    /// Sabre ticket fare endorsment
    /// </summary>
    [GeneratedRegex("ENDORSEMENT\\s+[\\r\\n]+(?<ENDORSEMENTS>(?<! {63}[\\r\\n]+).+[\\r\\n]+)+(?:(?: {63}[\\r\\n]+)|$)", RegexOptions.CultureInvariant)]
    private static partial Regex SabreTktEndorsementRegex();
    /// <summary>
    /// Sabre official header info
    /// </summary>
    [GeneratedRegex("INV:(?<INV>\\w*)\\s+CUST:(?<CUST>\\w*)\\s+PNR:(?<PNR>[A-Z\\d]*)\\s+TKT:(?<TKT>\\d+)(?:[/-](?<CONJ>\\d+))?\\s+ISSUED:(?<ISSUED>[\\w\\d]*)\\s+PCC:(?<PCC>[\\w\\d]*)\\s*IATA:(?<IATA>\\d*)\\s+(?:NAME:(?<LASTNAME>[^\\n\\r/]+)/?(?<FIRSTNAME>[\\w ]+))(?: *FF:(?<FF>\\w+)){0,1}\\s+(?:(?:NAME REF:)(?<NAMEREF>[^\\r\\n]*(?=TOUR)|[^\\r\\n]*(?=[\\r\\n]+)))?(?:(?: *TOUR ID: *)(?<TOURID>[^\\r\\n]*?(?=[\\r\\n]+)))?\\s*(?:FORM OF PAYMENT +FCI: *(?<FCI>[^\\r\\n]+)?\\s+(?:\\d+ +(?<FOP>[^\\r\\n]+)\\s+)+| +FCI: *(?<FCI>[^\\r\\n]+)[\\r\\n]+)", RegexOptions.CultureInvariant)]
    public static partial Regex SabreTktHeaderRegex();
    /// <summary>
    /// The fare line.
    /// </summary>
    [GeneratedRegex("FARE\\s+(?<BASEFARE>[^ \\r\\n]+)?\\s+TOTAL\\s+(?<TOTAL>[^ \\r\\n]+|NO ADC)?(?:(?: *EQUIV FARE PD *| *EQUIVALENT FARE PAID *)(?<EQUIVFARE>[A-Z]{3}([\\d\\.]+|IT)?))?\\s+(?= {63})", RegexOptions.CultureInvariant)]
    private static partial Regex SabreTktFaresRegex();
    /// <summary>
    /// Text with original form of payment part
    /// </summary>
    [GeneratedRegex("ORIGINAL FORM OF PAYMENT\\s*\\n(?<fop>(?<n>\\d) +(?<foptext>((?<cardtype>\\w\\w)(?<cardno>[0-9X]{16})\\s*\\n)|(?<shtext>\\w+)))+", RegexOptions.CultureInvariant)]
    private static partial Regex SabreOriginalFopRegex();
    //Description of taxes
    //00640000    TAX BREAKDOWN            RUSSIA FEDERATION FEE     68CA 4.90XQ 11.65YC 17.00RP 24.30RU 45.00XY 440.88UB X1 X0 OG TN 602.23                         602.23
    [GeneratedRegex("TAX BREAKDOWN\\s+(?:(?:TAX\\s+(?<TAX>[\\d\\.]+[A-Z]{1,2}\\d?|EXEMPT XS)\\s*)*|ALL TAXES EXEMPTED\\s*)", RegexOptions.CultureInvariant)]
    private static partial Regex SabreTktTaxesRegex();
    //710.00RW
    //TAX BREAKDOWN ENDORSEMENT
    //NO ADC
    //AEI RCVB FEE PAID BY AGT5.60RA
    [GeneratedRegex("(?<amount>[\\d\\.]+)(?<code>[A-Z]{1,2}\\d?)", RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant)]
    private static partial Regex SabreTaxRegex();

    //0.019733Z
    //FARE CALCULATION
    //BOM AI PEK (BOM AI X/PEK ACF339.40DQN0L/AI URU0C11F1ABB)42B20.8NUC3747.80EUR
    //END ROE0.877131 XFBOM422B15.84 XFPEK5.95 END XT406.00YQ178.43YR4338.22QAR
    //    69.85MA7.33VA106.99WO603.18TN6034.8944
    [GeneratedRegex("FARE CALCULATION\\s+(?<FORMULA>.*?)(?:(?:\\r*\\n){2}| {63}\\r*\\n)", RegexOptions.Singleline | RegexOptions.CultureInvariant)]
    private static partial Regex SabreTktFormulaRegex();
    /// <summary>
    /// Captures the rest of the line after "ORIGINAL ISSUE:". The \s+ can cross a line break, so a
    /// label at a line end captures the next line.
    /// </summary>
    [GeneratedRegex("ORIGINAL ISSUE:\\s+(?<TEXT>[^\\r\\n]+)", RegexOptions.CultureInvariant)]
    private static partial Regex SabreOriginalIssueRegex();

    /// <summary>
    /// "AB1234XXXXXX5678*XXXX/ 123456" gives card type AB, a number of digits or X, a
    /// four-character expiry after "*", and then an optional slash and an approval of word
    /// characters and spaces.
    /// </summary>
    [GeneratedRegex("(?<cardtype>[A-Z]{2})(?<cardno>[X\\d]+)\\*(?<expire>[X\\d]{4})(?:\\s*/)?(?<approval>[\\w ]+)?", RegexOptions.Compiled | RegexOptions.CultureInvariant)]
    private static partial Regex SabreTktCardRegex();
    #endregion TKT
}
