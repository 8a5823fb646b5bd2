/*
 * Sends a templated HTTP notification about a work item to a configured endpoint and records the
 * outcome. OnDoActionAsync can first load an HttpNotificationTemplate and then renders the
 * endpoint URL. It authorizes a new LoggedHttpSession with Basic credentials or a Bearer token
 * (fetched by GetBearerTokenAsync when none is set), fills headers and builds the body through
 * PrepareDataForSendingAsync or a JSON or plain text template. It then sends with Post, Put or
 * Patch and retries transport and status failures. Responses can be stored into result variables,
 * outcomes go to history, and failures attach a problem email to the work item. Settings come from
 * properties that prefer the loaded template over constructor values.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using BackgroundProcessor;
using Gotenberg.Sharp.API.Client;
using LoggedHttp;
using LoggedHttp.Handlers;
using MimeKit.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVDEFEN.Core.Client.Log;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Mail;
using EVDEFEN.Processor.DataFabric;
using EVDEFEN.Processor.History.Actions;
using WebLog.Archived;
using WebLogBase;

namespace EVDEFEN.Processor.Actions;

/// <summary>
/// Action whose result type is ActionResultAnswer, as passed to the base constructor. Of the values
/// it returns, only an unusable endpoint setting gives Error; other handled failures return
/// Complete with details in result.ErrorInfo, history or the log.
/// </summary>
public class HttpServerNotificationAction : ActionBase
{
    /// <summary>
    /// Verb for the notification request; the switch in OnDoActionAsync sends Post both for Post
    /// and for any value it does not name.
    /// </summary>
    public enum HttpRequestTypeEnum
    {
        Post,
        Put,
        Patch
    }

    /// <summary>
    /// Bearer-token failure text set by GetBearerTokenAsync; OnDoActionAsync uses it as error info
    /// when authorization fails and it is not blank.
    /// </summary>
    private string _lastError;

    /// <summary>
    /// Exceptions raised before the inner try, such as from template loading, object loading or
    /// building the session Uri, leave this method after the finally block restores the cache hint.
    /// </summary>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // Loaded first so every property read below, including EndpointUrl and NumbersOfAttempts,
        // sees the template's values.
        if (TemplateId.HasValue)
            await FillTemplateAsync(context, ct).ConfigureAwait(false);

        // Rejects a null endpoint, or a relative one when no base address is configured. The check
        // runs on the raw, unrendered text, so with no base address a template that only renders
        // to an absolute URL still fails here.
        if (EndpointUrl == null ||
            (string.IsNullOrWhiteSpace(DaemonsSettings.HttpNotifyBaseAddress) &&
             !EndpointUrl.TrimStart().StartsWith("http")))
        {
            result.WorkItem.AttachEmail(context,
                SendEmailAboutProblem(context, result.WorkItem,
                    "The Endpoint URL field is not set correctly"));
            result.ErrorInfo = "The Endpoint URL field is not set correctly.";
            return ActionStateEnum.Error;
        }

        // Saved so the finally block can restore the caller's hint on whatever path leaves the
        // method.
        var initialCacheUse = context.CacheUse;

        try
        {
            // Clears only the Cache flag for the rest of this run; the other flags are kept.
            context.CacheUse &= ~CacheUseHint.Cache;

            // Objects are loaded only when none are present, so objects given through SetObjects,
            // or loaded by an earlier run of this instance, are reused as they are.
            if (_workItemObjects.Length == 0)
                _workItemObjects = await result.WorkItem.GetAllObjectsAsync(context, ct);

            var ep = new PlainTextTemplate { TemplateString = EndpointUrl.TrimStart() };
            var endpointUrl1 = (await ep.PrepareTextAsync(context, _workItemObjects, ct).ConfigureAwait(false)).Trim(' ');
            // Relative URLs are appended to HttpNotifyBaseAddress with at most one leading slash
            // removed and no slash inserted: base '.../api/' and '/orders/17' give
            // '.../api/orders/17', so the base address needs its own trailing slash.
            var endpointUrl = endpointUrl1.StartsWith("http")
                ? endpointUrl1
                : DaemonsSettings.HttpNotifyBaseAddress + (endpointUrl1.StartsWith('/') ? endpointUrl1[1..] : endpointUrl1);
            Logger.Debug("HttpNotification.EndpointUrl {Url}", endpointUrl);
            // A new session per run means default headers from earlier runs never carry over. The
            // URL must be absolute or the Uri constructor in GetHttpSession throws, and this is
            // outside the inner try, so the exception leaves the method.
            await using var httpSession = GetHttpSession(endpointUrl);

            // Declared outside the try so the catch-all can pass its keys, or null when building
            // never finished, to the error record.
            Dictionary<string, object> dataForSending = null;

            try
            {
                // Failed authorization returns Complete, not Error, using the bearer error text
                // when GetBearerTokenAsync recorded one.
                if (!await AuthorizeAsync(context, httpSession, ct))
                {
                    result.ErrorInfo = string.IsNullOrWhiteSpace(_lastError)
                        ? "Cannot authorize connection."
                        : _lastError;
                    return ActionStateEnum.Complete;
                }

                await FillHeadersAsync(context, httpSession.HttpClient, _workItemObjects, ct)
                    .ConfigureAwait(false);

                // Built in every mode: with no variables it is an empty dictionary, yet its keys
                // are still passed to the history records.
                dataForSending = await PrepareDataForSendingAsync(context, _workItemObjects, Message,
                    Variables?.Where(x => !string.IsNullOrWhiteSpace(x)).ToList(), ct)
                    .ConfigureAwait(false);

                string strData;
                // Body mode: any non-blank variable wins; otherwise a Message whose first
                // non-space character is '{' is rendered as a JSON template, and anything else as
                // plain text.
                if (Variables?.Any(x => !string.IsNullOrWhiteSpace(x)) == true)
                {
                    if (SendAsPlain)
                    {
                        // Sends one value as raw text, from whichever entry the dictionary
                        // enumerates first. An empty dictionary yields a default pair with a null
                        // Value, so strData is null and the check below throws.
                        strData = dataForSending.FirstOrDefault().Value?.ToString();
                    }
                    else
                    {
                        // Otherwise the whole name-to-value dictionary is serialized on one line
                        // with the HttpNotifySettings.
                        strData = JsonHelper.ObjectToJson(dataForSending,
                            JsonHelper.HttpNotifySettings, Formatting.None);
                    }

                    Logger.Debug(
                        "HttpNotification.DataForSending With variables Count={Count}; Keys={Keys}; Data={Data}",
                        dataForSending.Keys.Count, string.Join(", ", dataForSending.Keys), strData);
                }
                else if (Message?.TrimStart().FirstOrDefault() == '{')
                {
                    var messageAsTemplate = new JsonTemplate { TemplateString = Message };
                    strData = await messageAsTemplate
                        .PrepareTextAsync(context, _workItemObjects, ct)
                        .ConfigureAwait(false);
                    Logger.Debug(
                        "HttpNotification.DataForSending With Template Message. Data={Data}", strData);
                }
                else
                {
                    var messageAsTemplate = new PlainTextTemplate { TemplateString = Message };
                    strData = await messageAsTemplate
                        .PrepareTextAsync(context, _workItemObjects, ct)
                        .ConfigureAwait(false);
                    Logger.Debug(
                        "HttpNotification.DataForSending With Template Message. Data={Data}", strData);
                }

                // Caught by the catch-all below, so an empty body is recorded as an error and the
                // method returns Complete without sending.
                if (strData == null) throw new InvalidOperationException($"{nameof(strData)} is null");

                // attempt counts from 1 and the body runs at least once, so a NumbersOfAttempts of
                // zero or less still gives one try. With the default of 5, an endpoint that always
                // fails sees five requests with four 5-second pauses between them.
                var attempt = 1;
                do
                {
                    try
                    {
                        // Content-Type is application/json for every body, including plain-text
                        // and SendAsPlain values.
                        var content = new StringContent(strData);
                        content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        // Requests get CancellationToken.None, so ct does not abort a request in
                        // flight; the client's 100-second timeout bounds it and surfaces as an
                        // OperationCanceledException while ct is still unset.
                        var response = HttpRequestType switch
                        {
                            HttpRequestTypeEnum.Put => await httpSession.PutAsync(endpointUrl.Trim(' '), content, context.ContextId,
                                    "Http server notification", CancellationToken.None)
                                .ConfigureAwait(false),
                            HttpRequestTypeEnum.Patch => await httpSession.PatchAsync(endpointUrl.Trim(' '), content, context.ContextId,
                                    "Http server notification", CancellationToken.None)
                                .ConfigureAwait(false),
                            _ => await httpSession.PostAsync(endpointUrl.Trim(' '), content, context.ContextId,
                                    "Http server notification", CancellationToken.None)
                                .ConfigureAwait(false)
                        };

                        // Read for every status, because result variables and the history records
                        // use it whether or not the call succeeded.
                        var responseContent = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);

                        // Result variables are stored on every attempt that gets a response,
                        // failed statuses included, so each later attempt stores its own response
                        // again.
                        if (ResultVariables?.Length > 0)
                        {
                            foreach (var resultVariable in ResultVariables)
                            {
                                // Each name is looked up as a custom variable; a missing variable,
                                // or one without a Source, is only logged and does not stop the
                                // send.
                                var v = await VariablesService.GetCustomVariableAsync(context, resultVariable, ct)
                                    .ConfigureAwait(false);
                                if (v == null) Logger.Error("Response result NOT stored to {ResultVariable} variable. Variable not found", resultVariable);
                                else
                                {
                                    var storeResult = v.Source == null
                                        ? null
                                        : await v.Source.StoreValueAsync(context, _workItemObjects, responseContent, ct).ConfigureAwait(false);
                                    if (storeResult == null) Logger.Error("Response result NOT stored to {ResultVariable} variable", resultVariable);
                                    else Logger.Information("Response result stored to {ResultVariable} variable", resultVariable);
                                }
                            }
                        }

                        // Any 2xx status ends the loop: history gets the sent keys and the
                        // response, and the work item gets a LastProcessed event stamped in UTC.
                        if (response.IsSuccessStatusCode)
                        {
                            Logger.Debug("HttpNotification. Notification sent. Response={Response}", responseContent);
                            await HistoryItemHttpServerNotificationSent.RecordAsync(context, Title, endpointUrl,
                                dataForSending.Keys.ToArray(), responseContent, response.StatusCode,
                                httpSession, ct);
                            result.WorkItem.RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.LastProcessed, DateTime.UtcNow);

                            return ActionStateEnum.Complete;
                        }

                        // After the last attempt, a non-success status is recorded to history and
                        // becomes the error info, and an email carrying the attempt count is
                        // attached; the action still returns Complete.
                        if (attempt >= NumbersOfAttempts)
                        {
                            var error = await HistoryItemHttpServerNotificationError.RecordAsync(context, Title,
                                endpointUrl, response, dataForSending.Keys.ToArray(), httpSession,
                                ct);
                            result.ErrorInfo = error.ToString(context);
                            result.WorkItem.AttachEmail(context,
                                SendEmailAboutProblem(context, result.WorkItem, response, attempt));

                            return ActionStateEnum.Complete;
                        }

                        // Signals progress to the watchdog, when the context has one, before the
                        // next attempt and its pause.
                        context.Watchdog?.Alive();
                        attempt++;

                        Logger.Warning(
                            "HttpNotification. Notification not successful. StatusCode={StatusCode}; Phrase={ReasonPhrase}; Url={Url}",
                            response.StatusCode, response.ReasonPhrase, endpointUrl);
                    }
                    catch (HttpRequestException e)
                    {
                        // Only transport failures, with an inner IOException or SocketException,
                        // are retried. Any other HttpRequestException is recorded and rethrown,
                        // then reaches the outer catch-all, which records it through
                        // CollectInfoFromInnerExceptionAsync once more.
                        if (e.InnerException is IOException or SocketException)
                        {
                            Logger.Warning(e, "Exception when sending request");

                            if (attempt >= NumbersOfAttempts)
                            {
                                await CollectInfoFromInnerExceptionAsync(context, Title, httpSession, result, e,
                                    endpointUrl, dataForSending, true, ct);
                                return ActionStateEnum.Complete;
                            }

                            attempt++;
                        }
                        else
                        {
                            Logger.Error(e, "Exception when sending request");
                            await CollectInfoFromInnerExceptionAsync(context, Title, httpSession, result, e, endpointUrl,
                                dataForSending, true, ct);
                            throw;
                        }
                    }
                    catch (IOException e)
                    {
                        // Same rule as transport failures: warn, and record only when no attempts
                        // remain.
                        Logger.Warning(e, "Exception when sending request");

                        if (attempt >= NumbersOfAttempts)
                        {
                            await CollectInfoFromInnerExceptionAsync(context, Title, httpSession, result, e,
                                endpointUrl, dataForSending, true,
                                ct);
                            return ActionStateEnum.Complete;
                        }

                        attempt++;
                    }
                    catch (OperationCanceledException e) when (!ct.IsCancellationRequested)
                    {
                        Logger.Warning(e, "Exception when sending request");

                        if (attempt >= NumbersOfAttempts)
                        {
                            await CollectInfoFromInnerExceptionAsync(context, Title, httpSession, result, e,
                                endpointUrl, dataForSending, true,
                                ct);
                            return ActionStateEnum.Complete;
                        }

                        attempt++;
                    }
                    catch (SocketException e)
                    {
                        // Direct socket errors follow the same retry rule.
                        Logger.Warning(e, "Exception when sending request");

                        if (attempt >= NumbersOfAttempts)
                        {
                            await CollectInfoFromInnerExceptionAsync(context, Title, httpSession, result, e,
                                endpointUrl, dataForSending, true,
                                ct);
                            return ActionStateEnum.Complete;
                        }

                        attempt++;
                    }

                    // Every path that reaches here has already incremented attempt. Task.Delay
                    // throws when ct is cancelled, and the outer filter turns that into a
                    // cancellation record; if ct is cancelled just after the pause, the loop
                    // condition ends the loop and the method returns Complete without error info.
                    context.Watchdog?.Alive();
                    await Task.Delay(5000, ct).ConfigureAwait(false);
                } while (attempt <= NumbersOfAttempts && !ct.IsCancellationRequested);
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                // Cancellation of ct writes a history entry and a log line but leaves
                // result.ErrorInfo unset, then returns Complete.
                await HistoryItemHttpServerNotificationError.RecordAsync(context, Title, "Execution was cancelled", httpSession, ct);
                Logger.Error("HttpNotification. HttpServerNotificationAction.OnDoActionAsync. Timeout occurred on data sending ");
            }
            catch (Exception e)
            {
                Logger.Error(e, "OnDoActionAsync");
                // Failures outside the retry handling, such as header filling, body building or a
                // rethrown HttpRequestException, are recorded here with externalError false.
                await CollectInfoFromInnerExceptionAsync(context, Title, httpSession, result, e, endpointUrl, dataForSending, false, ct);
            }
        }
        finally
        {
            // Runs on every exit, including early returns and exceptions, so the context keeps its
            // original cache hint.
            context.CacheUse = initialCacheUse;
        }

        // Reached after cancellation, a caught exception, or a loop that ended because ct was
        // cancelled.
        return ActionStateEnum.Complete;
    }

    /// <summary>
    /// Flattens the exception chain into one message, each inner message on a new tab-indented
    /// line: 'A' wrapping 'B' wrapping 'C' gives 'A\n\tB\n\tC'. It records this to history with the
    /// data keys, or an empty array when objects is null. When a result is given, it gets the
    /// history text as error info and an email built from the outermost exception.
    /// </summary>
    private static async Task CollectInfoFromInnerExceptionAsync(DataContext context, string title, LoggedHttpSession session,
        ActionResultAnswer result, Exception e, string postUrl, Dictionary<string, object> objects, bool externalError = true, CancellationToken ct = default)
    {
        string error = e.Message;

        var ex = e;
        while (ex.InnerException != null)
        {
            ex = ex.InnerException;
            error += "\n\t" + ex.Message;
        }

        var historyError = await HistoryItemHttpServerNotificationError.RecordAsync(context, title,
            postUrl, objects?.Keys.ToArray() ?? Array.Empty<string>(), error, session, externalError, ct);

        if (result != null)
        {
            result.ErrorInfo = historyError.ToString(context);
            result.WorkItem.AttachEmail(context, SendEmailAboutProblem(context, result.WorkItem, e));
        }
    }

    /// <summary>
    /// Builds the email for a non-success response; repeat is the attempt count reached, and the
    /// caller attaches the returned email to the work item.
    /// </summary>
    private static Email SendEmailAboutProblem(DataContext context, WorkItem instance, HttpResponseMessage response,
        int repeat)
    {
        var email = HttpNotificationSendingNotSuccessResultEmail.Send(context, instance, response, repeat);
        return email;
    }

    /// <summary>
    /// Uses only the outermost exception's message and stack trace.
    /// </summary>
    private static Email SendEmailAboutProblem(DataContext context, WorkItem instance, Exception err)
    {
        var email = HttpNotificationSendingProblemEmail.Send(context, instance, "Http post notification Exception",
            "Exception occurred", "Exception='" + err.Message + "'", err.StackTrace);
        return email;
    }

    /// <summary>
    /// Builds the email for a setting problem, passing an empty string where the exception overload
    /// passes the stack trace.
    /// </summary>
    private static Email SendEmailAboutProblem(DataContext context, WorkItem instance, string message)
    {
        var email = HttpNotificationSendingProblemEmail.Send(context, instance, "Http post notification error",
            "Problem with Http post request", "Message='" + message + "'", "");
        return email;
    }

    /// <summary>
    /// Produces the body OnDoActionAsync would send, using the same three modes, without
    /// authorizing or sending. Objects are loaded fresh for the given work item instead of taken
    /// from _workItemObjects. Template values apply only if a template was loaded earlier, since
    /// this method loads none. A null work item gives null.
    /// </summary>
    public async Task<string> PreviewAsync(DataContext context, WorkItem workItem, CancellationToken ct)
    {
        if (workItem == null) return null;

        var objects = await workItem.GetAllObjectsAsync(context, ct);
        var v = await PrepareDataForSendingAsync(context, objects, Message,
                Variables?.Where(x => !string.IsNullOrWhiteSpace(x)).ToList(), ct)
            .ConfigureAwait(false);

        string json;
        if (Variables?.Any(x => !string.IsNullOrWhiteSpace(x)) == true)
        {
            // Same rule as the send path: SendAsPlain takes the first enumerated value, which may
            // be null.
            json = SendAsPlain
                ? v.FirstOrDefault().Value?.ToString()
                : JsonHelper.ObjectToJson(v, JsonHelper.HttpNotifySettings, Formatting.None);
        }
        else if (Message?.TrimStart().FirstOrDefault() == '{')
        {
            var messageAsTemplate = new JsonTemplate { TemplateString = Message };
            json = await messageAsTemplate.PrepareTextAsync(context, objects, ct).ConfigureAwait(false);
        }
        else
        {
            var messageAsTemplate = new PlainTextTemplate { TemplateString = Message };
            json = await messageAsTemplate.PrepareTextAsync(context, objects, ct).ConfigureAwait(false);
        }

        return json;
    }

    /// <summary>
    /// Decompresses gzip, deflate and Brotli responses, recycles pooled connections after 10
    /// minutes or 1 idle minute, times each request out after 100 seconds and turns keep-alive off.
    /// baseUrl must be absolute or the Uri constructor throws UriFormatException.
    /// </summary>
    private LoggedHttpSession GetHttpSession(string baseUrl)
    {
        var uri = new Uri(baseUrl, UriKind.Absolute);
        // Traffic is logged through one WebLogger with TgHttpNotifyLogHttpSettings; no HTTP
        // handlers are added.
        var session = LoggedHttpSession.Create(uri, new List<IWebLogger>
        {
            new WebLogger(new TgHttpNotifyLogHttpSettings())
        }, new List<IHttpHandler>());
        session.Handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate | DecompressionMethods.Brotli;
        session.Handler.PooledConnectionLifetime = System.TimeSpan.FromMinutes(10);
        session.Handler.PooledConnectionIdleTimeout = System.TimeSpan.FromMinutes(1);
        session.HttpClient.Timeout = System.TimeSpan.FromSeconds(100d);
        session.KeepAlive = false;
        return session;
    }

    /// <summary>
    /// Returns a name-to-value map for the body, empty when variables is null or empty, so a
    /// message alone is never added. With variables, a non-blank message first adds a rendered
    /// 'NotificationMessage' entry, then each variable adds its value under its Name; a later entry
    /// with the same name replaces an earlier one, 'NotificationMessage' included.
    /// </summary>
    public async Task<Dictionary<string, object>> PrepareDataForSendingAsync(DataContext context, object[] data,
        string message, List<string> variables, CancellationToken ct)
    {
        var dataForSending = new Dictionary<string, object>();

        if (variables != null && variables.Any())
        {
            // Only this blank check uses the message parameter; the template text below comes from
            // the Message property, and both callers pass Message.
            if (!string.IsNullOrWhiteSpace(message))
            {
                if (Message?.TrimStart().FirstOrDefault() == '{')
                {
                    var messageAsTemplate = new JsonTemplate { TemplateString = Message };
                    dataForSending["NotificationMessage"] = await messageAsTemplate
                        .PrepareTextAsync(context, data, ct).ConfigureAwait(false);
                }
                else
                {
                    var messageAsTemplate = new PlainTextTemplate { TemplateString = Message };
                    dataForSending["NotificationMessage"] = await messageAsTemplate
                        .PrepareTextAsync(context, data, ct).ConfigureAwait(false);
                }
            }

            // Values are computed under the back-office culture; the using declaration lasts to
            // the end of this if block, so it covers the whole loop.
            using var _ = new CultureDomain(GlobalSettings.BackofficeCultureId);
            foreach (var variableName in variables)
            {
                IPersistentObject o;
                object obj;
                // A name containing '|' is fetched as a stored object through ObjectFabric; any
                // other name is taken as a type name and instantiated through its public
                // parameterless constructor. Type.GetType needs an assembly-qualified name unless
                // the type is in the calling assembly or the core library.
                if (variableName.Any(x => x == '|'))
                {
                    o = await ObjectFabric.GetObjectAsync(variableName, context, ct: ct).ConfigureAwait(false);
                    obj = o;
                }
                else
                {
                    var type = System.Type.GetType(variableName);
                    // An unresolved type is logged and skipped instead of failing the whole send.
                    if (type == null)
                    {
                        Logger.Warning("Variable TYPE with params {VariableName} not found. ", variableName);
                        continue;
                    }

                    var typeCtor = type.GetConstructor(Type.EmptyTypes);
                    // A type without a public parameterless constructor gives null here and is
                    // skipped by the check below.
                    obj = typeCtor?.Invoke(null);
                }

                if (obj == null)
                {
                    Logger.Warning("Variable CTOR or VALUE with params {VariableName} not found", variableName);
                    continue;
                }

                object value = null;
                string valueName = null;
                // Kinds are tried in this order and the first match wins; an object of none of
                // these kinds leaves valueName null and adds nothing.
                if (obj is SpotVariable spotVariable)
                {
                    value = await spotVariable.GetValueAsObjectAsync(context, data, ct).ConfigureAwait(false);
                    valueName = spotVariable.Name;
                }
                else if (obj is LinkVariable linkVariable)
                {
                    value = linkVariable.GetValueAsObject(context, data);
                    valueName = linkVariable.Name;
                }
                else if (obj is IVariable idVariable)
                {
                    // A variable without a Source still adds an entry under its name, with a null
                    // value.
                    var dataValue = idVariable.Source == null
                        ? null
                        : await idVariable.Source.GetValueForTemplateAsync(context, data, ct).ConfigureAwait(false);
                    value = dataValue;
                    valueName = idVariable.Name;
                }

                // An entry needs a non-blank name; its value may be null.
                if (!string.IsNullOrWhiteSpace(valueName)) dataForSending[valueName] = value;

                // In plain mode the loop stops after the first variable that produced an object,
                // whether or not it added an entry, so at most one variable value is sent.
                if (SendAsPlain) break;
            }
        }

        return dataForSending;
    }

    /// <summary>
    /// Sets the Authorization header on the session's client. Basic sends the base64 of UTF-8
    /// 'UserName:Password', so 'a' and 'b' give 'YTpi'. Methods other than Basic and BearerToken
    /// add no header and succeed. Cancellation is rethrown, and any other exception is logged and
    /// gives false.
    /// </summary>
    private async Task<bool> AuthorizeAsync(DataContext context, LoggedHttpSession httpSession, CancellationToken ct)
    {
        try
        {
            switch (AuthMethod)
            {
                case HttpAuthenticationMethodEnum.Basic:
                    httpSession.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                        "Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                    break;
                case HttpAuthenticationMethodEnum.BearerToken:
                    // A token is requested only when none is configured. The fetched token is used
                    // for this run only, so each later run of this instance requests a fresh one.
                    var token = Token;
                    if (string.IsNullOrWhiteSpace(token))
                        token = await GetBearerTokenAsync(context, httpSession, ct).ConfigureAwait(false);

                    // A blank token, configured or fetched, fails authorization; the caller then
                    // reports _lastError or a generic message.
                    if (string.IsNullOrWhiteSpace(token)) return false;
                    httpSession.HttpClient.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue("Bearer", token);
                    break;
            }

            return true;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            Logger.Error(ex, nameof(AuthorizeAsync));
        }

        return false;
    }


    /// <summary>
    /// Adds Accept: application/json, then each custom header with its value rendered as a template
    /// against the work item objects. They go on the client's default headers, so they apply to
    /// every request of this session. A header that DefaultRequestHeaders.Add rejects makes it
    /// throw, and OnDoActionAsync's catch-all records that.
    /// </summary>
    private async Task FillHeadersAsync(DataContext context, HttpClient client, object[] data, CancellationToken ct)
    {
        if (client == null) return;

        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        if (CustomHeaders == null || CustomHeaders.Count == 0) return;

        foreach (var header in CustomHeaders)
            client.DefaultRequestHeaders.Add(header.Key, await header.Value.FillTemplateStringAsync(context, data, ct).ConfigureAwait(false));
    }

    /// <summary>
    /// Fetches a token with the configured BearerAuthMethod; a blank endpoint gives null. Only a
    /// 200 OK whose JSON body has a top-level string property 'token' yields one: '{"token":"abc"}'
    /// gives 'abc', while a numeric or absent token gives null without setting _lastError. Any
    /// other status is stored in _lastError, logged and written to history.
    /// </summary>
    private async Task<string> GetBearerTokenAsync(DataContext context, LoggedHttpSession httpSession,
        CancellationToken ct)
    {
        if (string.IsNullOrEmpty(BearerAuthEndpointUrl)) return null;

        // Spaces and slashes are trimmed from both ends first, so '/token/' becomes 'token' before
        // it is appended to the base address, and the combined string is trimmed of slashes and
        // spaces again.
        var uri = BearerAuthEndpointUrl.Trim(' ', '/');
        var endpointUri = (uri.StartsWith("http")
            ? uri
            : DaemonsSettings.HttpNotifyBaseAddress + (uri.StartsWith('/') && !string.IsNullOrWhiteSpace(uri)
                ? uri[..^1]
                : uri)).Trim('/', ' ');
        HttpResponseMessage response;
        switch (BearerAuthMethod)
        {
            // The Basic header set here stays on the session's defaults until AuthorizeAsync sets
            // the Bearer header on success.
            case HttpGetBearerAuthMethodEnum.BasicGet:
                httpSession.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                    "Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));

                response = await httpSession.GetAsync(endpointUri, context.ContextId,
                    "Get Bearer token(BasicGet)", ct).ConfigureAwait(false);
                break;
            case HttpGetBearerAuthMethodEnum.JsonPost:
                // Sends UserName and Password as a JSON object with type name handling off, so no
                // type metadata is added to the body.
                var json = JsonHelper.ObjectToJson(new { UserName, Password },
                    new JsonHelperSettings { TypeNameHandling = TypeNameHandling.None },
                    Formatting.None);
                var content = new StringContent(json);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                response = await httpSession.PostAsync(endpointUri, content, context.ContextId,
                    "Get Bearer token(JSON POST)", ct).ConfigureAwait(false);
                break;
            case HttpGetBearerAuthMethodEnum.BasicPost:
                httpSession.HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                    "Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));

                // Sends an empty body; the credentials travel only in the header.
                response = await httpSession.PostAsync(endpointUri, new StringContent(string.Empty),
                    context.ContextId,
                    "Get Bearer token(BasicPost)", ct).ConfigureAwait(false);
                break;
            default:
                // AuthorizeAsync catches this, logs it and fails authorization.
                throw new ArgumentException("Not supported BearerAuthMethod");
        }

        var serializedResponse = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
        // Only 200 is accepted; other 2xx codes such as 201 go to the error path.
        if (response.StatusCode == HttpStatusCode.OK)
        {
            var json2 =
                JsonHelper.JsonToObject(serializedResponse, JsonHelperSettings.NoConverters) as JObject;
            return (json2?.Children().FirstOrDefault(x => x.Path == "token") as JProperty)?.Value
                   is JValue { Value: string } jt
                ? (string)jt.Value
                : null;
        }

        _lastError = $"Bearer auth error: Status={response.StatusCode}; Content={serializedResponse}";
        Logger.Error("Bearer auth error: Status={StatusCode}; Content={Content}", response.StatusCode,
            serializedResponse);
        await HistoryItemHttpServerNotificationBearerProblem.RecordAsync(context, httpSession, endpointUri,
            response.StatusCode, serializedResponse, ct);

        return null;
    }

    #region Public

    /// <summary>
    /// Work item objects used for rendering; empty until SetObjects or the first run fills them,
    /// after which later runs reuse them.
    /// </summary>
    public object[] _workItemObjects { get; private set; } = [];

    /// <summary>
    /// Leaves every setting null, so properties use their defaults unless a template is loaded.
    /// </summary>
    public HttpServerNotificationAction() : base(typeof(ActionResultAnswer))
    {
    }

    /// <summary>
    /// Stores each setting as given, with nulls falling back to the defaults in the getters.
    /// ResultVariables is set only here and is never read from a template.
    /// </summary>
    public HttpServerNotificationAction(string endpoint, string bearerAuthEndpoint, HttpAuthenticationMethodEnum? authMethod,
        string userName, string password, HttpGetBearerAuthMethodEnum? bearerAuthMethod, string token, string message,
        List<string> variables, string[] resultVariables, int? numbersOfAttempts, bool? sendAsPlain,
        HttpRequestTypeEnum? httpRequestType, Dictionary<string, string> customHeaders, long? templateId = default) :
        base(typeof(ActionResultAnswer))
    {
        _endpointUrl = endpoint;
        _bearerAuthEndpointUrl = bearerAuthEndpoint;
        _authMethod = authMethod;
        _userName = userName;
        _password = password;
        _bearerAuthMethod = bearerAuthMethod;
        _token = token;
        _message = message;
        _variables = variables;
        ResultVariables = resultVariables;
        _numbersOfAttempts = numbersOfAttempts;
        _sendAsPlain = sendAsPlain;
        _httpRequestType = httpRequestType;
        _customHeaders = customHeaders;
        TemplateId = templateId;
    }

    /// <summary>
    /// Only the id is set; OnDoActionAsync loads the template before anything else, so settings
    /// come from it or from the defaults.
    /// </summary>
    public HttpServerNotificationAction(long templateId) : base(typeof(ActionResultAnswer))
    {
        TemplateId = templateId;
    }

    /// <summary>
    /// Set before OnDoActionAsync to skip loading the objects from the work item.
    /// </summary>
    public void SetObjects(object[] objects)
    {
        _workItemObjects = objects;
    }

    #region templates fill workflow

    private long? TemplateId { get; set; }
    /// <summary>
    /// Null until FillTemplateAsync runs; while null, every property uses constructor values or
    /// defaults.
    /// </summary>
    private HttpNotificationTemplate Template { get; set; }

    /// <summary>
    /// Stores the id, widened to long, then loads the template.
    /// </summary>
    private Task<HttpNotificationTemplate> FillTemplateAsync(DataContext context, int templateId, CancellationToken ct)
    {
        TemplateId = templateId;
        return FillTemplateAsync(context, ct);
    }

    /// <summary>
    /// Throws when no id is set. Whatever the lookup returns is both stored and returned; when it
    /// is null, the properties fall back to constructor values.
    /// </summary>
    private async Task<HttpNotificationTemplate> FillTemplateAsync(DataContext context, CancellationToken ct)
    {
        var id = TemplateId?.ToString() ?? throw new InvalidOperationException($"{nameof(TemplateId)} not set");

        var fillResult = Template = await ObjectFabric.GetObjectAsync<HttpNotificationTemplate>(id, context, ct: ct);
        return fillResult;
    }

    #endregion templates fill workflow

    /// <summary>
    /// Each setting below prefers the loaded template's non-null value, then the constructor value,
    /// then a default; here the default is the enum's first member, Post.
    /// </summary>
    public HttpRequestTypeEnum HttpRequestType => Template?.HttpRequestType ?? _httpRequestType ?? default;
    private HttpRequestTypeEnum? _httpRequestType { get; }

    /// <summary>
    /// Defaults to 5 attempts.
    /// </summary>
    public int NumbersOfAttempts => Template?.NumbersOfAttempts ?? _numbersOfAttempts ?? 5;
    private int? _numbersOfAttempts { get; }
    public string EndpointUrl => Template?.EndpointUrl ?? _endpointUrl;
    private string _endpointUrl { get; }
    public string BearerAuthEndpointUrl => Template?.BearerAuthEndpointUrl ?? _bearerAuthEndpointUrl;
    private string _bearerAuthEndpointUrl { get; }
    /// <summary>
    /// Defaults to the enum's zero value.
    /// </summary>
    public HttpAuthenticationMethodEnum AuthMethod => Template?.AuthMethod ?? _authMethod ?? default;
    private HttpAuthenticationMethodEnum? _authMethod { get; }
    public string UserName => Template?.UserName ?? _userName;
    private string _userName { get; }
    public string Password => Template?.Password ?? _password;
    private string _password { get; }
    /// <summary>
    /// Defaults to JsonPost for fetching bearer tokens.
    /// </summary>
    public HttpGetBearerAuthMethodEnum BearerAuthMethod => Template?.BearerAuthMethod ?? _bearerAuthMethod ?? HttpGetBearerAuthMethodEnum.JsonPost;
    private HttpGetBearerAuthMethodEnum? _bearerAuthMethod { get; }
    public string Token => Template?.Token ?? _token;
    private string _token { get; set; }
    public string Message => Template?.Message ?? _message;
    private string _message { get; }
    public List<string> Variables => Template?.Variables ?? _variables;
    private List<string> _variables { get; }
    public string[] ResultVariables { get; }
    /// <summary>
    /// Defaults to false, so variables are sent as the full JSON dictionary.
    /// </summary>
    public bool SendAsPlain => Template?.SendAsPlain ?? _sendAsPlain ?? false;
    private bool? _sendAsPlain { get; }
    public Dictionary<string, string> CustomHeaders => Template?.CustomHeaders ?? _customHeaders;
    private Dictionary<string, string> _customHeaders { get; }

    #endregion Public

    /// <summary>
    /// Always true for this action.
    /// </summary>
    public override bool HasProperties => true;

    #region Protected

    /// <summary>
    /// Same text as the description passed with each notification request.
    /// </summary>
    protected override string DefaultTitle => "Http server notification";

    #endregion Protected
}
