/*
 * Files one ticket refund on the BSP web site by scripting a browser-like exchange of page loads
 * and form posts. RefundTicket builds its own cookie-aware HTTP client for each call and logs in
 * with the stored country code, user name and password. It then walks the site's pages in a fixed
 * order, using regex processors to scrape values from each response and feed them into the next
 * request. BuildRequest gives each request the same browser-like headers, and
 * BuildRefundMessageContent assembles the final refund form from the scraped fields, formatted by
 * Xescape and AddFraction. Each call ends with a log-off sequence whatever the outcome, and
 * failures during the exchange come back as a failed BspResult instead of an exception.
 */
using System.Globalization;
using System.Net;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Web;
using LoggedHttp;
using LoggedHttp.Handlers;
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Configuration;
using EVDEFEN.Travel.BSP.Configuration;
using WebLogBase;

namespace EVDEFEN.Travel.BSP
{
    /// <summary>
    /// Each instance is tied to one country code and user name pair, as InternalName shows. The
    /// credentials are fixed at construction and used only in the login form that RefundTicket
    /// posts.
    /// </summary>
    public class BspSession : IntegrationServiceSession
    {
        private static readonly Serilog.ILogger Logger = Serilog.Log.ForContext<BspSession>();

        /// <summary>
        /// Protected, so instances come from a derived type. The values are stored as given, with
        /// no checks.
        /// </summary>
        protected BspSession(string countryCode, string userName, string password)
        {
            _userName = userName;
            _password = password;
            _countryCode = countryCode;
        }

        protected override MivoNix.Common.LicenseTypeEnum LicenseType => MivoNix.Common.LicenseTypeEnum.BspPlugin;

        /// <summary>
        /// The session name joins the country code and the user name; country "XX" and user
        /// "agent1" give "BspSession_XX_agent1".
        /// </summary>
        public override string InternalName => "BspSession_" + _countryCode + "_" + _userName;
        /// <summary>
        /// Set only by Configure and stays 0 until a BspIntegrationConfiguration has been applied.
        /// </summary>
        public override int MaxAllowedSessions { get; protected set; }
        public override int MaxInPool { get; protected set; }

        /// <summary>
        /// No remote log-off happens here, because each RefundTicket call logs itself off in its
        /// own finally block and leaves nothing open.
        /// </summary>
        protected override Task<bool> OnTerminateAsync(DataContext context)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Only a BspIntegrationConfiguration changes the limits: SimultaneousConnections is copied
        /// into MaxAllowedSessions and MaxInPool is fixed at 1. Any other configuration type leaves
        /// both values as they were.
        /// </summary>
        protected override void Configure(IntegrationConfiguration configuration)
        {
            if(configuration is BspIntegrationConfiguration config)
            {
                MaxAllowedSessions = config.SimultaneousConnections;
                MaxInPool = 1;
            }
        }

        /// <summary>
        /// Creating the session makes no network call. Login happens inside every RefundTicket
        /// call, so a created session holds no remote state.
        /// </summary>
        protected override Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// The id combines UTC time down to seven fractional second digits (100-nanosecond ticks)
        /// with the managed thread id. Two ids made on different threads within the same tick
        /// therefore still differ.
        /// </summary>
        protected override string OnGenerateConversationId()
        {
            return $"BSP_{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}[{Thread.CurrentThread.ManagedThreadId}]";
        }

        /// <summary>
        /// Returns success when the ticket is found already refunded in the GDS. It returns failure
        /// with the existing document details when a refund was already sent. Otherwise it returns
        /// the outcome parsed from the final submission. The steps depend on each other: the cookie
        /// and base code from step 1 feed the redirect, extId from the login selects the query and
        /// issue pages, and URLs scraped from one page become the next request's target.
        /// </summary>
        public async Task<BspResult> RefundTicket(DataContext context, string ticketNo, string reason, string waiverCode, CancellationToken ct)
        {
            // A fresh cookie jar for each call keeps one refund's site session apart from every
            // other call's.
            var cookieContainer = new CookieContainer();
            // The handler settings below are applied right after creation, before the first
            // request is sent.
            var (httpClient, socketsHandler) = LoggedHttpClientFactory.Create(
                this,
                BspBaseUri,
                new List<IWebLogger> { new WebLog.Archived.WebLogger(new TgWebLogHttpSettings()) },
                new List<IHttpHandler> { new HttpResponseProcessorsHandler() });
            // The finally log-off runs inside this using block, so the client is still usable
            // there and is disposed only afterwards.
            using (httpClient)
            {
                // Responses may arrive compressed in any of the three encodings that BuildRequest
                // advertises in Accept-Encoding.
                socketsHandler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate | DecompressionMethods.Brotli;
                socketsHandler.PooledConnectionLifetime = TimeSpan.FromMinutes(15);
                socketsHandler.PooledConnectionIdleTimeout = TimeSpan.FromMinutes(2);
                // With the container attached, cookies set by responses flow into later requests
                // on their own, alongside the ones added by hand below.
                socketsHandler.CookieContainer = cookieContainer;

                // The escaped copy goes into the reason2_x form field, while the raw reason goes
                // into reason2.
                var reasonResult = Xescape(reason);

                // startUrl is declared outside the try because the finally log-off also builds its
                // URLs from it. If step 1 fails, log-off still uses this initial path.
                var startUrl = "bsplink14";
                // This is the referrer for most requests. It is reassigned at step 17, so the
                // log-off uses whichever value was current when the try block ended.
                Uri referrer = new Uri($"https://www.bsplink.iata.org/bsplink14/default.asp");

                try
                {
                    Logger.Debug("BspLink #1");
                    // Step 1 loads the landing page and scrapes three values: the Set-Cookie
                    // header, the base code and the real start path used by every later URL.
                    var req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/default.asp");

                    // The BaseCode pattern is built from the country code. With code "XX", a body
                    // line bd[4]="12XX" yields "12XX", that is, one to three digits followed by
                    // the code.
                    var result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                    {
                        {"SessionCookie", new HttpResponseHeadersRegExProcessor("Set-Cookie", BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.SetCookie))},
                        {"BaseCode", new HttpResponseBodyMultiRegExProcessor($"bd\\[\\d{{1,3}}\\]=\\\"(\\d{{1,3}}{_countryCode})\\\"", RegexOptions.Multiline)},
                        {"startUrl", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.StartUrl))},
                    }, GetLogItem(context, "BSP 1"), ct).ConfigureAwait(false);

                    // The scraped cookie text is split on '='. Its first two parts become the name
                    // and value of the cookie added before step 2, so "SID=abc" gives name "SID"
                    // and value "abc".
                    string[] sessionCookieData = result["SessionCookie"].FirstOrDefault().Value?.Split('=');
                    string baseCode = result["BaseCode"].FirstOrDefault().Value;
                    // A missing start path becomes an empty string rather than null, so later URLs
                    // are still built, with an empty path segment.
                    startUrl = result["startUrl"].FirstOrDefault().Value ?? "";

                    Logger.Debug("BspLink #2");
                    req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/site_redirect.asp");
                    // Cookies added by hand for the redirect: the scraped session cookie plus two
                    // fixed ones, one of which carries the base code.
                    cookieContainer.Add(BspBaseUri, new Cookie(sessionCookieData[0], sessionCookieData[1]) { HttpOnly = true });
                    cookieContainer.Add(BspBaseUri, new Cookie("acceptsCookies", "yes") { HttpOnly = true });
                    cookieContainer.Add(BspBaseUri, new Cookie("paisSeleccionado", baseCode) { HttpOnly = true });

                    // The response is never read. Any cookies it sets still land in the container
                    // for the following steps.
                    var response = await httpClient.SendAsync(req, GetLogItem(context, "BSP 2"), ct).ConfigureAwait(false);

                    Logger.Debug("BspLink #3-7");
                    // Before login, every cookie whose name starts with ASPSESSIONID is marked
                    // expired. The container then stops sending it, so the login post goes out
                    // without those session cookies.
                    var cookies = cookieContainer.GetCookies(BspBaseUri);
                    foreach (Cookie sessionCookie in cookies)
                    {
                        if (sessionCookie.Name.StartsWith("ASPSESSIONID"))
                        {
                            sessionCookie.Expires = DateTime.UtcNow.AddYears(-1);
                            sessionCookie.Expired = true;
                        }
                    }

                    // The login form holds fixed browser-description and flag fields, the base
                    // code from step 1, and the stored country code, user name and password.
                    // FormUrlEncodedContent sends the null entries as empty fields.
                    req = BuildRequest(HttpMethod.Post, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/redirect.asp");
                    req.Content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        {"pasar", null},
                        {"referer", null},
                        {"base", baseCode},
                        {"navegador", "Netscape"},
                        {"detalle_navegador", "Code+name:+Mozilla+|+Name:+Netscape+|+Version:+5.0+(Windows)+|+Platform:+Win32"},
                        {"client_utc_diff", "180"},
                        {"connectservidor", null},
                        {"formularioActivo", "SI"},
                        {"country_code", _countryCode},
                        {"idioma", "uk|es"},
                        {"login", _userName},
                        {"passwd", _password},
                    });

                    result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                    {
                        {"ExtId", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.ExtId))},
                    }, GetLogItem(context, "BSP 3"), ct).ConfigureAwait(false);

                    // A missing or empty ExtId capture is treated as a failed login. The catch
                    // below turns the exception into a failed BspResult.
                    if (!result.TryGetValue("ExtId", out var extIdList) || !extIdList.Any())
                        throw new ApplicationException("Authorization error! Probably, wrong Login\\Password.");

                    // Dots are removed before the id is URL-encoded into later query strings;
                    // "12.345" becomes "12345".
                    var extId = extIdList.FirstOrDefault().Value.Replace(".", "");

                    Logger.Debug("BspLink #8-10");
                    // Steps 8 to 10 load the three frame pages in turn, and none of their
                    // responses are read.
                    req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/tiraframe.asp");
                    response = await httpClient.SendAsync(req, GetLogItem(context, "BSP 4"), ct).ConfigureAwait(false);

                    req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/menuframe.asp");
                    response = await httpClient.SendAsync(req, GetLogItem(context, "BSP 5"), ct).ConfigureAwait(false);

                    req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/contenidoframe.asp");
                    response = await httpClient.SendAsync(req, GetLogItem(context, "BSP 6"), ct).ConfigureAwait(false);

                    Logger.Debug("BspLink #11");
                    // url is kept because step 12 uses it as its referrer.
                    var url = $"https://www.bsplink.iata.org/{startUrl}/taip/docqueryform.asp?extid={UrlEncoder.Default.Encode(extId)}";
                    req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", url);

                    result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                    {
                        {"s3s", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.S3s))},
                    }, GetLogItem(context, "BSP 7"), ct).ConfigureAwait(false);

                    // s3s holds the relative page that receives the document query at step 13. A
                    // blank value stops the refund.
                    var step13Url = result["s3s"].FirstOrDefault().Value;
                    if (string.IsNullOrWhiteSpace(step13Url))
                        throw new ApplicationException("s3s empty");

                    Logger.Debug("BspLink #12");
                    req = BuildRequest(HttpMethod.Get, new Uri(url), "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/frame_session.asp");
                    response = await httpClient.SendAsync(req, GetLogItem(context, "BSP 8"), ct).ConfigureAwait(false);

                    Logger.Debug("BspLink #13-15");
                    // The ticket number is posted in mDoc. The response is then checked for an
                    // existing refund, the refund form link and an optional check link.
                    req = BuildRequest(HttpMethod.Post, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/taip/{step13Url}");
                    req.Content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        {"formularioActivo", "NO"},
                        {"mDoc", ticketNo },
                        {"EXT", "Detailed+Query"},
                    });

                    // gdsRefunded matches when the text "Select one of the following documents:"
                    // is followed anywhere later by the ticket number and then "RFND". Singleline
                    // lets the lazy gaps span line breaks.
                    result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                    {
                        {"gdsRefunded", new HttpResponseBodyMultiRegExProcessor($"Select one of the following documents:.*?{ticketNo}.*?RFND", RegexOptions.Multiline | RegexOptions.Singleline)},
                        {"step17Url", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.Step17Url))},
                        {"checkUrl", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.CheckUrl))},
                    }, GetLogItem(context, "BSP 9"), ct).ConfigureAwait(false);

                    // Any gdsRefunded match ends the call early with a successful result. The
                    // finally block still logs off.
                    if (result["gdsRefunded"].Any())
                        return new BspResult(true, $"Determined that ticket {ticketNo} already refunded in GDS");

                    // The ?. guards only against a null list. An absent match yields a default
                    // pair whose Value is null, which the check below catches for step17Url.
                    var step17Url = result["step17Url"]?.FirstOrDefault().Value;
                    var checkUrl = result["checkUrl"]?.FirstOrDefault().Value;

                    if (string.IsNullOrWhiteSpace(step17Url))
                        throw new ApplicationException("Step17 Url");
                    // checkUrl is optional. When it is present, the check page is read before
                    // submitting, and read again after a successful submission.
                    if (!string.IsNullOrWhiteSpace(checkUrl))
                    {
                        // The referrer is the URI that actually answered the previous request,
                        // taken from its request message, so it reflects any redirects followed.
                        req = BuildRequest(HttpMethod.Get, result.HttpResponse.RequestMessage.RequestUri, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/taip/{checkUrl}");
                        result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                        {
                            {"Doc", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.RefundedDoc))},
                            {"AuthorizationDate", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.AuthorizationDate))},
                            {"Settlement", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.Settlement))},
                        }, GetLogItem(context, "BSP 10"), ct).ConfigureAwait(false);

                        // A non-blank Doc capture means a refund document already exists. The call
                        // returns a failed result carrying the document, authorization date and
                        // settlement period, each read with a newline separator, and submits
                        // nothing.
                        if (result["Doc"]?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Value)).Value != null)
                            return new BspResult(false, $"Already sent to refunding. \nAuthorization date: \n{result.GetAsOneField("AuthorizationDate", "\n")}\n\nSettlement period:\n{result.GetAsOneField("Settlement", "\n")}\n")
                            {
                                RefundDoc = result.GetAsOneField("Doc", "\n"),
                                AuthorizationDate = result.GetAsOneField("AuthorizationDate", "\n"),
                                SettlementPeriod = result.GetAsOneField("Settlement", "\n")
                            };
                    }

                    Logger.Debug("BspLink #16");
                    // result here is the check-page response when checkUrl was present, and the
                    // step 13 response otherwise. The referrer follows whichever page was read
                    // last.
                    req = BuildRequest(HttpMethod.Get, result.HttpResponse.RequestMessage.RequestUri, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/frame_session.asp");
                    response = await httpClient.SendAsync(req, GetLogItem(context, "BSP 11"), ct).ConfigureAwait(false);

                    Logger.Debug("BspLink #17");
                    // step17Url is appended directly after startUrl with no separator, so it must
                    // carry its own leading slash. This page also becomes the referrer for steps
                    // 18 to 20 and for the log-off.
                    url = $"https://www.bsplink.iata.org/{startUrl}{step17Url}";
                    referrer = new Uri(url);
                    req = BuildRequest(HttpMethod.Get, response.RequestMessage.RequestUri, "www.bsplink.iata.org", url);
                    // Step 17 opens the refund form and scrapes everything the submission needs:
                    // the CIA identifiers, form fields, checkboxes, the three tax columns, the
                    // currency value and the conjunction blocks.
                    result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                    {
                        {"ciaValue", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.CiaValue))},
                        {"ciaData", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.CiaData))},
                        {"additionalFields", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.AdditionalFields))},
                        {"checkboxes", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.Checkboxes))},
                        {"iso", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.IsoTax_Iso))},
                        {"orden", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.IsoTax_Orden))},
                        {"tax", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.IsoTax_Tax))},
                        {"monedas", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.Monedas))},
                        {"CNJ", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.Cnj))},
                    }, GetLogItem(context, "BSP 12"), ct).ConfigureAwait(false);
                    Logger.Debug("BspLink after #17");

                    var ciaValue = result["ciaValue"].FirstOrDefault().Value;
                    var ciaData = result["ciaData"].FirstOrDefault().Value;
                    var monedas = result["monedas"].FirstOrDefault().Value;
                    // Both CIA values are required for the step 19 query. monedas may be null, and
                    // it is then sent as an empty field.
                    if (string.IsNullOrWhiteSpace(ciaValue) || string.IsNullOrWhiteSpace(ciaData))
                        throw new ApplicationException("CIA parameters problem");

                    var additionalFields = result["additionalFields"];
                    var checkboxes = result["checkboxes"];
                    var iso_tax = new List<(string ISO, string ORDEN, string TAX)>();
                    // The tax table arrives as three comma-separated lists read by position. For
                    // example, iso "AA","BB" with orden 1,2 and tax 20, 5 give rows (AA,1,20) and
                    // (BB,2,5) once spaces and quotes are trimmed. Lists of different lengths
                    // abort the refund, and an empty iso list skips the table.
                    if (result["iso"].FirstOrDefault().Value?.Any() == true)
                    {
                        var iso_splitted = result["iso"].FirstOrDefault().Value.Split(',');
                        var orden_splitted = result["orden"].FirstOrDefault().Value.Split(',');
                        var tax_splitted = result["tax"].FirstOrDefault().Value.Split(',');
                        if (iso_splitted.Length != tax_splitted.Length || tax_splitted.Length != orden_splitted.Length)
                            throw new ApplicationException("ISO&TAX problem");
                        for (var i = 0; i < iso_splitted.Length; i++)
                        {
                            iso_tax.Add((iso_splitted[i].Trim(' ', '"'), orden_splitted[i].Trim(' ', '"'), tax_splitted[i].Trim(' ', '"')));
                        }
                    }

                    // The Key of each CNJ match becomes the value of a cnjN field, paired with the
                    // checked coupon inputs found inside its text.
                    var cnjs = new List<(string CNJ, List<(string, string)>)>();
                    if (result["CNJ"].Any())
                    {
                        foreach (var cnj in result["CNJ"])
                        {
                            // Captures an input's name and numeric value only when it follows a
                            // </small> tag and "checked" appears after it; Singleline lets the
                            // match span lines. A block with no checked coupon is dropped, so cnj
                            // numbering in the form counts only the blocks kept.
                            System.Text.RegularExpressions.Regex couponRegex = new System.Text.RegularExpressions.Regex("<\\/small><input.*?name=\"(?<name>\\w+)\".*?value=\"(?<cpn>\\d+)\".*?checked", RegexOptions.Singleline);
                            var matches = couponRegex.Matches(cnj.Value);

                            if(matches.Count > 0)
                            {
                                var ticketData = new List<(string, string)>();
                                foreach (Match match in matches)
                                {
                                    ticketData.Add((match.Groups["name"].Value, match.Groups["cpn"].Value));
                                }
                                cnjs.Add((cnj.Key, ticketData));
                            }
                        }
                    }

                    Logger.Debug("BspLink #18");
                    // Step 18 loads an empty page with the refund form as referrer, and its
                    // response is not read.
                    req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/empty.asp");
                    response = await httpClient.SendAsync(req, GetLogItem(context, "BSP 13"), ct).ConfigureAwait(false);

                    Logger.Debug("BspLink #19");
                    // Step 19 puts both CIA values, URL-encoded, into the query. The returned
                    // pairs keyed code and vat become cia_code and cia_vat in the form.
                    req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/rfnd/cia_data.asp?c={UrlEncoder.Default.Encode(ciaValue)}&a={UrlEncoder.Default.Encode(ciaData)}");
                    result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                    {
                        {"CiaValues", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.CiaValues))},
                    }, GetLogItem(context, "BSP 14"), ct).ConfigureAwait(false);

                    var ciaValues = result["CiaValues"];

                    Logger.Debug("BspLink #20");
                    // Step 20 posts the completed refund form, with extId in the query as at step
                    // 11.
                    req = BuildRequest(HttpMethod.Post, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/rfnd/issue1.asp?extid={UrlEncoder.Default.Encode(extId)}");
                    req.Content = BuildRefundMessageContent(ciaValue, ciaData, additionalFields, checkboxes, ciaValues, iso_tax, cnjs, reason, reasonResult, waiverCode, monedas);
                    result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                    {
                        {"Ok", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.FinalOk))},
                        {"Msgs", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.FinalMsgs))},
                    }, GetLogItem(context, "BSP 15"), ct).ConfigureAwait(false);

                    // BuildFromResponse decides Ok from the HTTP response together with the Ok and
                    // Msgs captures, each joined with newlines.
                    var ret = BspResult.BuildFromResponse(result.HttpResponse, result.GetAsOneField("Ok", "\n"), result.GetAsOneField("Msgs", "\n"));
                    // After a successful submission the check page is read again so the new refund
                    // document, authorization date and settlement period can be attached. If Doc
                    // is blank, the result goes back without them.
                    if (ret.Ok && !string.IsNullOrWhiteSpace(checkUrl))
                    {
                        req = BuildRequest(HttpMethod.Get, result.HttpResponse.RequestMessage.RequestUri, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/taip/{checkUrl}");
                        result = await httpClient.SendAndProcessResponseAsync(req, new Dictionary<string, HttpResponseProcessorBase>
                        {
                            {"Doc", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.RefundedDoc))},
                            {"AuthorizationDate", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.AuthorizationDate))},
                            {"Settlement", new HttpResponseBodyMultiRegExProcessor(BspResponseRegexManager.GetRegex(BspResponseRegexManager.RegexType.Settlement))},
                        }, GetLogItem(context, "BSP 16"), ct).ConfigureAwait(false);

                        if (result["Doc"]?.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Value)).Value != null)
                        {
                            Logger.Debug("BspLink result {Doc} {AuthorizationDate} {Settlement}", result.GetAsOneField("Doc", "\n"), result.GetAsOneField("AuthorizationDate", "\n"), result.GetAsOneField("Settlement", "\n"));
                            ret.RefundDoc = result.GetAsOneField("Doc", "\n");
                            ret.AuthorizationDate = result.GetAsOneField("AuthorizationDate", "\n");
                            ret.SettlementPeriod = result.GetAsOneField("Settlement", "\n");
                        }
                    }
                    Logger.Debug("Done");
                    return ret;
                }
                catch (Exception err)
                {
                    // Every exception, including the ApplicationExceptions thrown above and
                    // cancellation, becomes a failed BspResult that carries only the exception
                    // message.
                    Logger.Error(err, "BSP session error");
                    return new BspResult(false, err.Message);
                }
                finally
                {
                    // Log-off runs after every outcome, early returns included: two log-off pages,
                    // then the landing page, all using the last startUrl and referrer. Its errors
                    // are only logged, so they cannot replace the result already chosen.
                    try
                    {
                        var req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/log_off.asp");
                        var response = await httpClient.SendAsync(req, GetLogItem(context, "BSP logoff"), ct).ConfigureAwait(false);

                        req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/log_off2.asp");
                        response = await httpClient.SendAsync(req, GetLogItem(context, "BSP logoff 2"), ct).ConfigureAwait(false);

                        req = BuildRequest(HttpMethod.Get, referrer, "www.bsplink.iata.org", $"https://www.bsplink.iata.org/{startUrl}/default.asp");
                        response = await httpClient.SendAsync(req, GetLogItem(context, "BSP"), ct).ConfigureAwait(false);
                    }
                    catch (Exception logoffErr)
                    {
                        Logger.Error(logoffErr, "BSP logoff error");
                    }
                }
            }
        }

        /// <summary>
        /// Every cookie added by hand uses this URI as its domain. BspBaseUrl holds the same
        /// address as text.
        /// </summary>
        public static readonly Uri BspBaseUri = new Uri("https://www.bsplink.iata.org");
        public const string BspBaseUrl = "https://www.bsplink.iata.org";

        /// <summary>
        /// BeforeNextCall runs before SessionId and CallNumber are read. Each request gets its own
        /// log item, stamped with the context id and a step label.
        /// </summary>
        private HttpCallLogItem GetLogItem(DataContext context, string functionName)
        {
            this.BeforeNextCall();
            return new HttpCallLogItem(SessionId, CallNumber)
            {
                CallContextId = context.ContextId, FunctionName = functionName
            };
        }

        /// <summary>
        /// Set once in the constructor. The password is sent only in the step 3 login form.
        /// </summary>
        private string _userName = null;
        private string _password = null;
        private string _countryCode = null;

        /// <summary>
        /// The step 20 form is built as an ordered list of pairs, so repeated keys such as rel_cpn
        /// and coupon inputs are kept. Most values are copied by key from the step 17 fields, and a
        /// key missing there is sent empty. pss_name, gross and rel_date are processed rather than
        /// copied, so they must be present.
        /// </summary>
        private static HttpContent BuildRefundMessageContent(
            string ciaValue, string ciaData,
            List<KeyValuePair<string, string>> additionalFields,
            List<KeyValuePair<string, string>> checkboxes,
            List<KeyValuePair<string, string>> ciaValues,
            List<(string ISO, string ORDEN, string TAX)> iso_tax,
            List<(string CNJ, List<(string, string)>)> conjs,
            string reason2,
            string reason2x,
            string waiverCode,
            string monedas)
        {
            var values = new List<KeyValuePair<string, string>>();

            values.Add(new KeyValuePair<string, string>("CSRFToken", additionalFields.FirstOrDefault(x => x.Key == "CSRFToken").Value));
            values.Add(new KeyValuePair<string, string>("stat", additionalFields.FirstOrDefault(x => x.Key == "stat").Value));

            values.Add(new KeyValuePair<string, string>("cia_code", ciaValues.FirstOrDefault(x => x.Key == "code").Value));
            values.Add(new KeyValuePair<string, string>("cia_vat", ciaValues.FirstOrDefault(x => x.Key == "vat").Value));
            values.Add(new KeyValuePair<string, string>("agn_vat", additionalFields.FirstOrDefault(x => x.Key == "agn_vat").Value));
            values.Add(new KeyValuePair<string, string>("agn_ctc", additionalFields.FirstOrDefault(x => x.Key == "agn_ctc").Value));
            values.Add(new KeyValuePair<string, string>("agn_email", additionalFields.FirstOrDefault(x => x.Key == "agn_email").Value));
            values.Add(new KeyValuePair<string, string>("agn_phax", additionalFields.FirstOrDefault(x => x.Key == "agn_phax").Value));
            // Asterisks are stripped from pss_name, so "DOE*JOHN" becomes "DOEJOHN".
            values.Add(new KeyValuePair<string, string>("pss_name", additionalFields.FirstOrDefault(x => x.Key == "pss_name").Value.Replace("*", "")));
            values.Add(new KeyValuePair<string, string>("pss_detail", additionalFields.FirstOrDefault(x => x.Key == "pss_detail").Value));

            values.Add(new KeyValuePair<string, string>("reason2", reason2));
            values.Add(new KeyValuePair<string, string>("reason2_x", reason2x));
            values.Add(new KeyValuePair<string, string>("rel_cia", additionalFields.FirstOrDefault(x => x.Key == "rel_cia").Value));
            values.Add(new KeyValuePair<string, string>("rel_doc", additionalFields.FirstOrDefault(x => x.Key == "rel_doc").Value));
            // Only checkboxes keyed rel_cpn are forwarded, one pair for each scraped checkbox.
            foreach (var checkBox in checkboxes.Where(x => x.Key == "rel_cpn"))
                values.Add(new KeyValuePair<string, string>(checkBox.Key, checkBox.Value));

            // Conjunction blocks are numbered from 1 in list order. The first kept block goes out
            // as cnj1 followed by its coupon name and value pairs, then cnj2, and so on.
            var conjCounter = 1;
            foreach (var conj in conjs)
            {
                values.Add(new KeyValuePair<string, string>("cnj" + conjCounter.ToString(), conj.CNJ));
                foreach(var tiket in conj.Item2)
                {
                    values.Add(new KeyValuePair<string, string>(tiket.Item1, tiket.Item2));
                }
                conjCounter++;
            }

            values.Add(new KeyValuePair<string, string>("rel_date", additionalFields.FirstOrDefault(x => x.Key == "rel_date").Value));
            values.Add(new KeyValuePair<string, string>("waiver_code", waiverCode));

            // Each org_ field is sent empty on every submission.
            values.Add(new KeyValuePair<string, string>("org_cia", ""));
            values.Add(new KeyValuePair<string, string>("org_serial", ""));
            values.Add(new KeyValuePair<string, string>("org_agn", ""));
            values.Add(new KeyValuePair<string, string>("org_agn1", ""));
            values.Add(new KeyValuePair<string, string>("org_agn2", ""));
            values.Add(new KeyValuePair<string, string>("org_agn_dc", ""));
            values.Add(new KeyValuePair<string, string>("org_date", ""));
            values.Add(new KeyValuePair<string, string>("org_place", ""));

            // Refund total starts from the gross fare and adds every tax. For example,
            // gross "100" with taxes "20" and "5" gives 125, sent below as pss_rfnd "125.00". The
            // gross field itself is sent unchanged apart from AddFraction.
            var gross = decimal.Parse(additionalFields.FirstOrDefault(x => x.Key == "gross").Value, NumberStyles.Any, CultureInfo.InvariantCulture);

            // Each tax is sent as taxN, where N is its orden value; orden "2" with tax "5" gives
            // the pair tax2=5.00.
            foreach (var _iso_tax in iso_tax)
            {
                gross = gross + decimal.Parse(_iso_tax.TAX, NumberStyles.Any, CultureInfo.InvariantCulture);
                values.Add(new KeyValuePair<string, string>("tax" + _iso_tax.ORDEN, AddFraction(_iso_tax.TAX)));
            }

            // Card payment is used only when PYM_CC is exactly "1". Any other value, a missing
            // field included, takes the cash branch with pym_cash=1.
            if (additionalFields.FirstOrDefault(x => x.Key == "PYM_CC").Value == "1")
            {
                values.Add(new KeyValuePair<string, string>("PYM_CC", additionalFields.FirstOrDefault(x => x.Key == "PYM_CC").Value));
                values.Add(new KeyValuePair<string, string>("crd_cco1", additionalFields.FirstOrDefault(x => x.Key == "crd_cco1").Value));
                values.Add(new KeyValuePair<string, string>("crd_card1", additionalFields.FirstOrDefault(x => x.Key == "crd_card1").Value));
                values.Add(new KeyValuePair<string, string>("crd_value1", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "crd_value1").Value)));
                values.Add(new KeyValuePair<string, string>("crd_cco2", additionalFields.FirstOrDefault(x => x.Key == "crd_cco2").Value));
                values.Add(new KeyValuePair<string, string>("crd_card2", additionalFields.FirstOrDefault(x => x.Key == "crd_card2").Value));
                values.Add(new KeyValuePair<string, string>("crd_value2", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "crd_value2").Value)));

                decimal total;
                // Card total: crd_value1 plus crd_value2 when both parse, crd_value1 alone when
                // only it parses, and the computed refund total when crd_value1 does not parse.
                // For example, "80" and "45" give 125.00 for both crd_subtotal and crd_total.
                if (!decimal.TryParse(additionalFields.FirstOrDefault(x => x.Key == "crd_value1").Value, NumberStyles.Any, CultureInfo.InvariantCulture, out total))
                {
                    total = gross;
                }
                else
                {
                    decimal total2;
                    if (decimal.TryParse(additionalFields.FirstOrDefault(x => x.Key == "crd_value2").Value, NumberStyles.Any, CultureInfo.InvariantCulture, out total2))
                    {
                        total = total + total2;
                    }
                }
                values.Add(new KeyValuePair<string, string>("crd_subtotal", total.ToString("F2", CultureInfo.InvariantCulture)));
                values.Add(new KeyValuePair<string, string>("crd_total", total.ToString("F2", CultureInfo.InvariantCulture)));
            }
            else
            {
                values.Add(new KeyValuePair<string, string>("pym_cash", "1"));
                values.Add(new KeyValuePair<string, string>("pym_cashval", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "pym_cashval").Value)));
            }
            values.Add(new KeyValuePair<string, string>("prt_tour", additionalFields.FirstOrDefault(x => x.Key == "prt_tour").Value));
            values.Add(new KeyValuePair<string, string>("prt_etcode", additionalFields.FirstOrDefault(x => x.Key == "prt_etcode").Value));
            values.Add(new KeyValuePair<string, string>("monedas", monedas));
            // Gross goes out in its scraped form with AddFraction applied.
            values.Add(new KeyValuePair<string, string>("gross", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "gross").Value)));
            values.Add(new KeyValuePair<string, string>("coam", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "coam").Value)));

            // The iso fields come after the payment block but share the orden numbering with the
            // tax fields, so iso2 and tax2 describe the same row.
            foreach (var _iso_tax in iso_tax)
            {
                values.Add(new KeyValuePair<string, string>("iso" + _iso_tax.ORDEN, _iso_tax.ISO));
            }

            var releaseDate = additionalFields.FirstOrDefault(x => x.Key == "rel_date").Value;
            // rel_date must match ddMMMyy under the invariant culture, such as "05MAR" followed by
            // a two-digit year. Any other form throws, and the caller's catch turns that into a
            // failed refund.
            var releaseDateParsed = DateTime.ParseExact(releaseDate, "ddMMMyy", CultureInfo.InvariantCulture);

            // fecha_dird1 writes the month zero-based and unpadded, so March gives 2 and day five
            // stays "5". fecha_dird2 spells out the weekday and month names followed by fixed time
            // and zone text. fecha_dird3 repeats fecha_dird1.
            var fecha_dird1 = $"{releaseDateParsed.Year}.{releaseDateParsed.Month - 1}.{releaseDateParsed.Day}";
            var fecha_dird2 = $"{releaseDateParsed.ToString("ddd", CultureInfo.InvariantCulture)} {releaseDateParsed.ToString("MMM", CultureInfo.InvariantCulture)} {releaseDateParsed.Day} {releaseDateParsed.Year} 00:00:00 GMT 0200 (Central European Time)";

            values.Add(new KeyValuePair<string, string>("cp", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "cp").Value)));
            values.Add(new KeyValuePair<string, string>("mf", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "mf").Value)));
            values.Add(new KeyValuePair<string, string>("cpmf_com_am", AddFraction(additionalFields.FirstOrDefault(x => x.Key == "cpmf_com_am").Value)));

            values.Add(new KeyValuePair<string, string>("pss_rfnd", gross.ToString("F2", CultureInfo.InvariantCulture)));
            // issuetype, template, fecha_dird4 and autopop carry the same fixed values on every
            // submission.
            values.Add(new KeyValuePair<string, string>("issuetype", "issue"));
            values.Add(new KeyValuePair<string, string>("template", "N"));

            values.Add(new KeyValuePair<string, string>("fecha_dird1", fecha_dird1));
            values.Add(new KeyValuePair<string, string>("fecha_dird2", fecha_dird2));
            values.Add(new KeyValuePair<string, string>("fecha_dird3", fecha_dird1));
            values.Add(new KeyValuePair<string, string>("fecha_dird4", "true.true.true"));

            values.Add(new KeyValuePair<string, string>("pop_ext", additionalFields.FirstOrDefault(x => x.Key == "pop_ext").Value));
            values.Add(new KeyValuePair<string, string>("pop_doc", additionalFields.FirstOrDefault(x => x.Key == "pop_doc").Value));
            values.Add(new KeyValuePair<string, string>("ccxxx1", additionalFields.FirstOrDefault(x => x.Key == "ccxxx1").Value));
            values.Add(new KeyValuePair<string, string>("ccxxx2", additionalFields.FirstOrDefault(x => x.Key == "ccxxx2").Value));

            values.Add(new KeyValuePair<string, string>("autopop", "1"));

            values.Add(new KeyValuePair<string, string>("agn_template", additionalFields.FirstOrDefault(x => x.Key == "agn_template").Value));
            values.Add(new KeyValuePair<string, string>("cpmf_com_per_sel_def", additionalFields.FirstOrDefault(x => x.Key == "cpmf_com_per_sel_def").Value));
            values.Add(new KeyValuePair<string, string>("masked_tokenized_mscc_card", additionalFields.FirstOrDefault(x => x.Key == "masked_tokenized_mscc_card").Value));
            values.Add(new KeyValuePair<string, string>("mscccardxxx", additionalFields.FirstOrDefault(x => x.Key == "mscccardxxx").Value));
            values.Add(new KeyValuePair<string, string>("msccentityxxx", additionalFields.FirstOrDefault(x => x.Key == "msccentityxxx").Value));

            // Form-url-encoding happens here, so values must arrive unencoded. reason2_x is
            // already escaped by Xescape and gets encoded again: a tab becomes %09, then %2509 on
            // the wire.
            var retval = new FormUrlEncodedContent(values);
            return retval;
        }

        /// <summary>
        /// Every request gets the same browser-like header set, and the caller supplies only the
        /// method, URL, Referer and Host. A new message is built for each call, so the header lists
        /// never collect duplicates.
        /// </summary>
        private static HttpRequestMessage BuildRequest(HttpMethod method, Uri referrer, string host, string reqestUri)
        {
            var req = new HttpRequestMessage(method, reqestUri);
            req.Headers.UserAgent.Add(new System.Net.Http.Headers.ProductInfoHeaderValue("Mozilla", "5.0"));
            req.Headers.UserAgent.Add(new System.Net.Http.Headers.ProductInfoHeaderValue("AppleWebKit", "537.36"));
            req.Headers.UserAgent.Add(new System.Net.Http.Headers.ProductInfoHeaderValue("Safari", "537.36"));
            req.Headers.UserAgent.Add(new System.Net.Http.Headers.ProductInfoHeaderValue("Chrome", "83.0.4103.106"));
            req.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/html"));
            req.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/xhtml+xml"));
            req.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/xml"));
            req.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("*/*"));
            req.Headers.AcceptLanguage.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("en-US"));
            req.Headers.AcceptLanguage.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("en"));
            req.Headers.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));
            req.Headers.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("deflate"));
            req.Headers.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("br"));
            req.Headers.Host = host;
            req.Headers.Add("Upgrade-Insecure-Requests", "1");
            req.Headers.Connection.Add("keep-alive");
            req.Headers.Pragma.Add(new System.Net.Http.Headers.NameValueHeaderValue("no-cache"));
            req.Headers.CacheControl = new System.Net.Http.Headers.CacheControlHeaderValue
            {
                NoCache = true
            };
            req.Headers.Referrer = referrer;
            return req;
        }

        /// <summary>
        /// Percent-encodes only the listed characters, with '%' first so the escapes added later
        /// are not encoded again; "50%&lt;a&gt;" becomes "50%25%3Ca%3E". Null, empty or
        /// whitespace-only input is returned unchanged.
        /// </summary>
        public static string Xescape(string inStr)
        {
            if (string.IsNullOrWhiteSpace(inStr))
                return inStr;
            else
            return inStr
				.Replace("%", "%25")
				.Replace("\t", "%09")
				.Replace("\n", "%0A")
				.Replace("\r", "%0D")
				.Replace("\"", "%22")
				.Replace("\f", "%0C")
				.Replace("\\", "%5C")
                .Replace("<", "%3C")
                .Replace(">", "%3E")
                ;

            }

        /// <summary>
        /// Appends ".00" to values that have no dot: "125" becomes "125.00", while "125.5" and
        /// "1.234" are returned as they are. Null or blank input is returned unchanged, so a
        /// missing field stays empty in the form.
        /// </summary>
        public static string AddFraction(string inStr)
        {
            if (string.IsNullOrWhiteSpace(inStr))
                return inStr;
            if (inStr.Contains('.'))
                return inStr;
            else
                return inStr + ".00";
        }

    }
}
