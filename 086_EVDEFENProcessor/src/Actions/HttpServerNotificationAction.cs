/*
 * Sends an HTTP notification built from templates about a work item to a configured endpoint, and
 * retries failed sends. Each setting comes from a stored HttpNotificationTemplate when a template
 * id is set, otherwise from constructor values; the public getters prefer the template.
 * OnDoActionAsync loads the template and resolves the endpoint URL, then opens a logged HTTP
 * session and authorizes it with Basic or Bearer, fetching a token when none is configured. It
 * then adds headers, builds the body from variables or a message template, and sends with POST,
 * PUT or PATCH until success or the attempt limit. Failures go to history, to an email attached to
 * the work item and to the result's ErrorInfo; the only Error return is for an unusable endpoint
 * URL. PreviewAsync builds the same body without sending it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;
using Serilog.Events;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.DataFabric;
using EVDEFEN.Processor.History.Actions;
using LoggedHttp;
using LoggedHttp.Handlers;
using WebLog.Archived;
using WebLogBase;


namespace EVDEFEN.Processor.Actions;

public class HttpServerNotificationAction
    : ActionBase
{
    /// <summary>
    /// Set only by GetBearerTokenAsync when the token endpoint does not answer OK, and never
    /// cleared, so a message from an earlier run on the same instance can still be reported. It
    /// becomes the ErrorInfo when authorization fails.
    /// </summary>
    private string _lastError;

    /// <summary>
    /// Leaves every constructor-backed setting null, so the getters fall back to their defaults
    /// unless a template supplies values.
    /// </summary>
    public HttpServerNotificationAction() : base(typeof(ActionResultAnswer))
    {
    }

    /// <summary>
    /// Stores each argument in its backing property. These values are used only where the loaded
    /// template has null for the same setting, and ResultVariables is never overridden by a
    /// template.
    /// </summary>
    public HttpServerNotificationAction(string endpoint, string bearerAuthEndpoint, HttpAuthenticationMethodEnum? authMethod, string userName, 
        string password, HttpGetBearerAuthMethodEnum? bearerAuthMethod, string token, string message, List<string> variables, string[] resultVariables, 
        int? numbersOfAttempts, bool? sendAsPlain, HttpRequestTypeEnum? httpRequestType, Dictionary<string, string> customHeaders, long? templateId = null)
        : base(typeof(ActionResultAnswer))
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
    /// Template-only configuration: OnDoActionAsync loads the template first, so every setting the
    /// template fills wins over the null constructor values.
    /// </summary>
    public HttpServerNotificationAction(long templateId) : base(typeof(ActionResultAnswer))
    {
        TemplateId = templateId;
    }

    /// <summary>
    /// Presets the objects used for templates and variables. OnDoActionAsync loads the work item's
    /// objects only when this array is empty, so passing objects here skips that load.
    /// </summary>
    public void SetObjects(object[] objects)
    {
        _workItemObjects = objects;
    }

    /// <summary>
    /// When it has a value, OnDoActionAsync loads Template before it reads any setting.
    /// </summary>
    private long? TemplateId { get; set; }
    /// <summary>
    /// Null until FillTemplateAsync runs. While it is null, every getter below falls back to the
    /// constructor value and then to its default.
    /// </summary>
    private HttpNotificationTemplate Template { get; set; }

    /// <summary>
    /// Overwrites TemplateId with the given id, so later runs load this template instead of the one
    /// given at construction.
    /// </summary>
    private Task<HttpNotificationTemplate> FillTemplateAsync(DataContext context, int templateId, CancellationToken ct)
    {
        TemplateId = templateId;
        return FillTemplateAsync(context, ct);
    }

    private async Task<HttpNotificationTemplate> FillTemplateAsync(DataContext context, CancellationToken ct)
    {
        // TemplateId?.ToString() is null exactly when TemplateId has no value, so this guards
        // against loading without an id.
        if (TemplateId?.ToString() == null)
        {
            throw new InvalidOperationException("TemplateId not set");
        }

        // The id is passed to ObjectFabric as its string form. The result is both stored in
        // Template and returned, so the getters pick it up right away.
        return Template = await ObjectFabric.GetObjectAsync<HttpNotificationTemplate>(TemplateId.ToString(), context, false, 
            ct: ct);;
    }

    /// <summary>
    /// Template first, then constructor, then a default. For example, a null template value with a
    /// constructor value of Put gives Put, and both null give Post.
    /// </summary>
    public HttpRequestTypeEnum HttpRequestType => Template?.HttpRequestType ?? _httpRequestType ?? HttpRequestTypeEnum.Post;
    private HttpRequestTypeEnum? _httpRequestType { get; }
    /// <summary>
    /// Example: with no template value and a constructor value of 3, three sends are made; with
    /// both null the limit is 5.
    /// </summary>
    public int NumbersOfAttempts => Template?.NumbersOfAttempts ?? _numbersOfAttempts ?? 5;
    private int? _numbersOfAttempts { get; }

    /// <summary>
    /// May be null when neither source sets it; OnDoActionAsync treats that as a configuration
    /// error.
    /// </summary>
    public string EndpointUrl => Template?.EndpointUrl ?? _endpointUrl;
    private string _endpointUrl { get; }
    public string BearerAuthEndpointUrl => Template?.BearerAuthEndpointUrl ?? _bearerAuthEndpointUrl;
    private string _bearerAuthEndpointUrl { get; }

    /// <summary>
    /// When neither source sets it, this is the enum's default value, which AuthorizeAsync handles
    /// like any method that is not Basic or BearerToken: no Authorization header.
    /// </summary>
    public HttpAuthenticationMethodEnum AuthMethod => Template?.AuthMethod ?? _authMethod.GetValueOrDefault();
    private HttpAuthenticationMethodEnum? _authMethod { get; }
    public string UserName => Template?.UserName ?? _userName;
    private string _userName { get; }
    public string Password => Template?.Password ?? _password; 
    private string _password { get; }

    /// <summary>
    /// Only read by GetBearerTokenAsync; when neither source sets it, the token request is a JSON
    /// POST.
    /// </summary>
    public HttpGetBearerAuthMethodEnum BearerAuthMethod => Template?.BearerAuthMethod ?? 
                                                           _bearerAuthMethod ?? HttpGetBearerAuthMethodEnum.JsonPost;
    private HttpGetBearerAuthMethodEnum? _bearerAuthMethod { get; }

    public string Token => Template?.Token ?? _token;
    /// <summary>
    /// The configured token; a fetched bearer token is not stored here. The getter Token returns
    /// a non-null template token in preference to it.
    /// </summary>
    private string _token { get; set; }

    /// <summary>
    /// Body text, or a message template when variables are used. A leading '{' after whitespace
    /// selects JSON templating.
    /// </summary>
    public string Message => Template?.Message ?? _message;
    private string _message { get; }
    
    /// <summary>
    /// Names of variables whose values form the body; blank entries are filtered out wherever this
    /// is used.
    /// </summary>
    public List<string> Variables => Template?.Variables ?? _variables;
    private List<string> _variables { get; }

    /// <summary>
    /// Variables that each receive the raw response text after every send, success or not.
    /// </summary>
    public string[] ResultVariables { get; }

    /// <summary>
    /// When true, only the first resolved variable is gathered, and that value's text is sent in
    /// place of a JSON object.
    /// </summary>
    public bool SendAsPlain => Template?.SendAsPlain ?? _sendAsPlain ?? false;
    private bool? _sendAsPlain { get; }
    
    /// <summary>
    /// Header name to template string; each value is filled from the work item objects before it is
    /// added.
    /// </summary>
    public Dictionary<string, string> CustomHeaders => Template?.CustomHeaders ?? _customHeaders;
    private Dictionary<string, string> _customHeaders { get; }

    public override bool HasProperties => true;

    /// <summary>
    /// Kept across calls: once loaded by one run, the objects are reused by later runs on the same
    /// instance.
    /// </summary>
    public object[] _workItemObjects { get; private set; } = Array.Empty<object>();

    /// <summary>
    /// Returns Error only for an unusable endpoint URL. Authorization failures, exhausted retries,
    /// cancellation and errors caught during sending all end in Complete, with ErrorInfo set where
    /// the code sets it. Exceptions thrown while the session is being created propagate after the
    /// cache setting is restored.
    /// </summary>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // The template must be loaded before EndpointUrl and the other getters are read below.
        if (TemplateId.HasValue)
        {
            await FillTemplateAsync(context, ct).ConfigureAwait(false);
        }
        // A relative URL needs the configured base address, so it is rejected when that setting is
        // blank; an absolute URL that starts with http needs no base.
        if (EndpointUrl is null || (String.IsNullOrWhiteSpace(BrivoLio.Settings.DaemonsSettings.HttpNotifyBaseAddress) && !EndpointUrl.TrimStart().StartsWith("http")))
        {
            result.WorkItem.AttachEmail(context,
                SendEmailAboutProblem(context, result.WorkItem, "The Endpoint URL field is not set correctly"));
            result.ErrorInfo = "The Endpoint URL field is not set correctly.";
            return ActionStateEnum.Error;
        }

        // Saved so that the finally block can restore the caller's cache hints on every exit path,
        // including exceptions.
        var previousCacheUse = context.CacheUse;
        try
        {
            context.CacheUse = (context.CacheUse & ~CacheUseHint.IgnoreCacheRead) | CacheUseHint.UseFastReadOnly;        // disable cache-miss retrieval from DB

            if (_workItemObjects.Length is 0)
                _workItemObjects = await result.WorkItem.GetAllObjectsAsync(context, ct);


            // The endpoint itself is a template, so parts of the URL can come from the work item's
            // objects.
            var pt = new PlainTextTemplate { TemplateString = EndpointUrl.TrimStart() };
            var strUrl = (await pt.PrepareTextAsync(context, _workItemObjects, ct).ConfigureAwait(false)).Trim(' ');

            // Relative results are joined to the base address without a leading slash. For
            // example, with base address B and the URL "/orders/5", the result is B + "orders/5".
            strUrl = strUrl.StartsWith("http")
                ? strUrl
                : BrivoLio.Settings.DaemonsSettings.HttpNotifyBaseAddress +
                  (strUrl.StartsWith('/')
                      ? strUrl.Substring(1)
                      : strUrl);

            Logger.Debug("HttpNotification.EndpointUrl {Url}", strUrl);

            // Disposed when the outer try ends, after every send and retry is finished.
            await using var httpSession = GetHttpSession(strUrl);

            // Stays null if authorization or header filling throws, which is why
            // CollectInfoFromInnerException accepts a null dictionary.
            Dictionary<string, object> objects = default;

            try
            {
                // A false result ends the run with Complete and no send. ErrorInfo then holds the
                // bearer error text when one was stored, or a generic message.
                var ok = await AuthorizeAsync(context, httpSession, ct);
                if (!ok)
                {
                    result.ErrorInfo = String.IsNullOrWhiteSpace(_lastError) ? "Cannot authorize connection." : _lastError;
                    return ActionStateEnum.Complete;
                }

                // Runs after authorization, so Accept and custom headers are added to the same
                // client defaults that already carry the Authorization header.
                await FillHeadersAsync(context, httpSession.HttpClient, _workItemObjects, ct)
                    .ConfigureAwait(false);

                // The keys of this dictionary are also written to history on success or failure,
                // even when the body comes from the message template.
                objects = await PrepareDataForSendingAsync(context, _workItemObjects, Message,
                    Variables?.Where(x => !String.IsNullOrWhiteSpace(x))
                        .ToList(), ct).ConfigureAwait(false);

                string strData;
                // With variables, the body is a JSON object of name to value; with SendAsPlain it
                // is the text of the first value the dictionary yields.
                if (Variables?.Any(x => !String.IsNullOrWhiteSpace(x)) == true)
                {
                    strData = SendAsPlain
                        ? objects.FirstOrDefault().Value?.ToString()
                        : JsonHelper.ObjectToJson(objects, JsonHelper.HttpNotifySettings);

                    Logger.Debug(
                        "HttpNotification.DataForSending With variables Count={Count}; Keys={Keys}; Data={Data}",
                        objects.Keys.Count, String.Join(", ", objects.Keys), strData);
                }
                else
                {
                    // With no variables, the Message is filled as a JSON template when it starts
                    // with '{' after whitespace, and as plain text otherwise.
                    if ((Message?.TrimStart().FirstOrDefault()) is '{')
                    {
                        var template = new JsonTemplate {TemplateString = Message};
                        strData = await template.PrepareTextAsync(context, _workItemObjects, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        var template = new PlainTextTemplate {TemplateString = Message};
                        strData = await template.PrepareTextAsync(context, _workItemObjects, ct).ConfigureAwait(false);
                    }

                    Logger.Debug("HttpNotification.DataForSending With Template Message. Data={Data}", strData);
                }

                // The exception is caught by the outer handler below, which records the error and
                // returns Complete.
                if (strData is null)
                    throw new InvalidOperationException("strData is null");

                // Counts sends, starting at 1. A non-success status or an
                // IOException/SocketException (direct, or as the inner exception of an
                // HttpRequestException), or a client timeout, uses up one attempt and waits 5 seconds. Once the count
                // reaches NumbersOfAttempts, the action records the error and returns Complete,
                // not Error. With the default of 5, that is five sends and four waits.
                var attempts = 1;
                while (true)
                {
                    try
                    {
                       
                        // Built fresh for each attempt, and always labelled application/json, even
                        // when the body is plain text.
                        var httpContentInput = new StringContent(strData);
                        httpContentInput.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(
                            "application/json");
                        HttpResponseMessage httpMessage;
                        // Put and Patch are matched explicitly; Post and any other value fall to
                        // the POST branch. CancellationToken.None means ct does not stop a request
                        // in progress; only the client timeout ends it.
                        switch (HttpRequestType)
                        {
                            case HttpRequestTypeEnum.Put:
                                httpMessage = await httpSession.PutAsync(strUrl.Trim(' '), httpContentInput,
                                    context.ContextId, "Http server notification", CancellationToken.None);
                                break;
                            case HttpRequestTypeEnum.Patch:
                                httpMessage = await httpSession.PatchAsync(strUrl.Trim(' '), httpContentInput,
                                    context.ContextId, "Http server notification", CancellationToken.None);
                                break;
                            default:
                               httpMessage = await httpSession.PostAsync(strUrl.Trim(' '), httpContentInput,
                                    context.ContextId, "Http server notification", CancellationToken.None);
                               break;
                        };
                        
                        // Read before the status check, so the result variables get the body of
                        // error responses too.
                        var responseString = await httpMessage.Content.ReadAsStringAsync(ct).ConfigureAwait(false);

                        // Each variable is looked up by name; a missing variable or one without a
                        // Source is logged and skipped, and the loop continues with the rest.
                        if (ResultVariables?.Any() == true)
                        {
                            foreach (var variable in ResultVariables)
                            {
                                var objectFinded = await VariablesService.GetCustomVariableAsync(context, variable, ct).ConfigureAwait(false);

                                if (objectFinded is null)
                                {
                                    Logger.Error("Response result NOT stored to {ResultVariable} variable. Variable not found", variable);
                                    continue;
                                }

                                var resultStored = objectFinded.Source is null ? null :
                                    await objectFinded.Source
                                        .StoreValueAsync(context, _workItemObjects, responseString, ct)
                                        .ConfigureAwait(false);

                                if (resultStored is null)
                                {
                                    Logger.Error("Response result NOT stored to {ResultVariable} variable",
                                        variable);
                                }
                                else
                                {
                                    Logger.Information("Response result stored to {ResultVariable} variable",
                                        variable);
                                }
                            }
                        }

                        // Any 2xx status counts as success: the send is written to history, a
                        // HttpNotification processing event is raised on the work item, and the
                        // run ends.
                        if (httpMessage.IsSuccessStatusCode)
                        {
                            Logger.Debug("HttpNotification. Notification sent. Response={Response}",
                                responseString);
                            
                            //не сохранять сообщение в историю
                            HistoryItemHttpServerNotificationSent.Record(context, Title, strUrl, objects.Keys.ToArray(),
                                responseString, httpMessage.StatusCode, httpSession);
                            result.WorkItem.RaiseProcessingEvent(context, PersistentObjectEventTypeEnum.HttpNotification,
                                DateTime.UtcNow);

                            return ActionStateEnum.Complete;
                        }

                        // The last allowed attempt has failed: the response goes to history, its
                        // text becomes ErrorInfo, and an email with the attempt count is attached
                        // to the work item.
                        if (attempts >= NumbersOfAttempts)
                        {
                            var historyEvent = HistoryItemHttpServerNotificationError.Record(context, Title, strUrl,
                                httpMessage, objects.Keys.ToArray(), httpSession);
                            result.ErrorInfo = historyEvent.ToString(context);
                            result.WorkItem.AttachEmail(context,
                                SendEmailAboutProblem(context, result.WorkItem, httpMessage, attempts));
                            
                            return ActionStateEnum.Complete;
                        }

                        // Signals progress so that a long run of retries is not treated as a
                        // stalled job.
                        context.Watchdog?.Alive();

                        Logger.Warning(
                            "HttpNotification. Notification not successful. StatusCode={StatusCode}; Phrase={ReasonPhrase}; Url={Url}",
                            httpMessage.StatusCode, httpMessage.ReasonPhrase, strUrl);

                        attempts++;
                    }
                    catch (HttpRequestException httpRequestException)
                    {
                        // Only transport failures are retried. Other request errors are recorded
                        // here and rethrown, and the outer handler then records them a second time
                        // with externalError set to false.
                        if (httpRequestException.InnerException is IOException or SocketException)
                        {
                            Logger.Warning(httpRequestException, "Exception when sending request");
                            if (attempts >= NumbersOfAttempts)
                            {
                                CollectInfoFromInnerException(context, Title, httpSession, result,
                                    httpRequestException, strUrl, objects, true);
                                return ActionStateEnum.Complete;
                            }
                            attempts++;
                        }
                        else
                        {
                            Logger.Error(httpRequestException, "Exception when sending request");
                            CollectInfoFromInnerException(context, Title, httpSession, result,
                                httpRequestException, strUrl, objects);
                            throw;
                        }
                    }
                    catch (IOException ioException)
                    {
                        // A transport failure thrown directly, not wrapped in
                        // HttpRequestException, is retried the same way.
                        Logger.Warning(ioException, "Exception when sending request");
                        if (attempts >= NumbersOfAttempts)
                        {
                            CollectInfoFromInnerException(context, Title, httpSession, result, ioException, strUrl,
                                objects);
                            return ActionStateEnum.Complete;
                        }
                        attempts++;
                    }
                    catch (OperationCanceledException canceledException) when (!ct.IsCancellationRequested)
                    {
                        // The client's 100 s timeout, not a cancellation of this run: retried
                        // like a transport failure.
                        Logger.Warning(canceledException, "Exception when sending request");
                        if (attempts >= NumbersOfAttempts)
                        {
                            CollectInfoFromInnerException(context, Title, httpSession, result, canceledException,
                                strUrl, objects);
                            return ActionStateEnum.Complete;
                        }
                        attempts++;
                    }
                    catch (SocketException socketException)
                    {
                        Logger.Warning(socketException, "Exception when sending request");
                        if (attempts >= NumbersOfAttempts)
                        {
                            CollectInfoFromInnerException(context, Title, httpSession, result, socketException,
                                strUrl, objects);
                            return ActionStateEnum.Complete;
                        }
                        attempts++;
                    }

                    context.Watchdog?.Alive();

                    // Cancelling ct during this wait throws OperationCanceledException, which the
                    // outer handler catches to record the cancellation.
                    await Task.Delay(5000, ct).ConfigureAwait(false);

                    // Checked after the wait; in practice the loop ends through the returns above,
                    // since attempts never passes the limit without one of them running first.
                    if (attempts > NumbersOfAttempts || ct.IsCancellationRequested)
                        break;
                }
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                HistoryItemHttpServerNotificationError.Record(context, Title, "Execution was cancelled", httpSession);
                Logger.Error("HttpNotification. HttpServerNotificationAction.OnDoActionAsync. Timeout occurred on data sending ");
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "OnDoActionAsync");
                CollectInfoFromInnerException(context, Title, httpSession, result, ex, strUrl, objects, false);
            }
            return ActionStateEnum.Complete;
        }
        finally
        {
            // Restores the cache hints changed above, whether the run returned normally or threw.
            context.CacheUse = previousCacheUse;
        }
    }
    
    /// <summary>
    /// Builds the error text from the exception and each inner exception in turn, writes it to
    /// history, and then copies the history text into ErrorInfo and attaches an email when a result
    /// is given.
    /// </summary>
    private static void CollectInfoFromInnerException(DataContext context, string title, LoggedHttpSession session,
        ActionResultAnswer result, Exception e, string postUrl, Dictionary<string, object> objects, bool externalError = true)
    {
        var exceptionText = e.Message;
        var exN = e;
        // Example: an exception "A" with inner "B" and innermost "C" gives "A\n\tB\n\tC".
        while (exN.InnerException != null)
        {
            exN = exN.InnerException;
            exceptionText += $"\n\t{exN.Message}";
        }

        // A null objects dictionary, as when the failure came before the body was built, is
        // recorded as an empty key list.
        var historyEvent = HistoryItemHttpServerNotificationError.Record(context, title, postUrl,
            objects?.Keys.ToArray() ?? Array.Empty<string>(), exceptionText, session, externalError);
        
        if (result is not null)
        {
            result.ErrorInfo = historyEvent.ToString(context);
            result.WorkItem.AttachEmail(context, SendEmailAboutProblem(context, result.WorkItem, e));
        }
    }


    /// <summary>
    /// Builds the same body as OnDoActionAsync but does not send it, authorize or change the cache
    /// hints. It does not load the template either, so template-backed settings come from whatever
    /// Template this instance last loaded, or from the constructor values.
    /// </summary>
    public async Task<string> PreviewAsync(DataContext context, WorkItem workItem, CancellationToken ct)
    {
        if (workItem is null)
            return null;

        // The objects are always loaded fresh here, and _workItemObjects is left untouched.
        var objectsFromTemplate = await workItem.GetAllObjectsAsync(context, ct);

        var objects = await PrepareDataForSendingAsync(context, objectsFromTemplate, Message,
            Variables?.Where(x => !String.IsNullOrWhiteSpace(x))
                .ToList(), ct).ConfigureAwait(false);

        string strData;
        if (Variables?.Any(x => !String.IsNullOrWhiteSpace(x)) == true)
        {
            strData = SendAsPlain
                ? objects.FirstOrDefault().Value?.ToString()
                : JsonHelper.ObjectToJson(objects, JsonHelper.HttpNotifySettings);;
        }
        else
        {
            if ((Message?.TrimStart().FirstOrDefault()) is '{')
            { 
                var template = new JsonTemplate { TemplateString = Message };
                strData = await template.PrepareTextAsync(context, objectsFromTemplate, ct).ConfigureAwait(false);
            }
            else
            {
                var template = new PlainTextTemplate { TemplateString = Message };
                strData = await template.PrepareTextAsync(context, objectsFromTemplate, ct).ConfigureAwait(false);
            }
        }
        
        return strData;
    }

    /// <summary>
    /// Returns an empty dictionary when there are no variables. Otherwise it adds the filled
    /// Message under the NotificationMessage key when the message argument is not blank, then adds
    /// one entry per resolved variable, keyed by the variable's name.
    /// </summary>
    public async Task<Dictionary<string, object>> PrepareDataForSendingAsync(DataContext context, object[] data,
        string message, List<string> variables, CancellationToken ct)
    {
        var result = new Dictionary<string, object>();
        if (variables is not null && variables.Any())
        {
            if (!string.IsNullOrWhiteSpace(message))
            {
                // The blank check uses the message argument, but the text that is filled comes
                // from the Message property.
                if ((Message?.TrimStart().FirstOrDefault()) is '{')
                {
                    var templateMessage = new JsonTemplate {TemplateString = Message};
                    result["NotificationMessage"] =
                        await templateMessage.PrepareTextAsync(context, data, ct).ConfigureAwait(false);
                }
                else
                {
                    var templateMessage = new PlainTextTemplate {TemplateString = Message};
                    result["NotificationMessage"] =
                        await templateMessage.PrepareTextAsync(context, data, ct).ConfigureAwait(false);
                }
            }

            // Variables are resolved under the back-office culture id from global settings, so
            // culture-sensitive values take that formatting; the domain is disposed when the
            // method returns.
            using var cultureDomain = new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCultureId);

            foreach (var item in variables)
            {
                object ivar;
                // An item that contains '|' is treated as an object key and loaded through
                // ObjectFabric; any other item is taken as a type name.
                if (item.Any(x=>x == '|'))
                {
                    var customVar = await ObjectFabric.GetObjectAsync(item, context, false, ct: ct).ConfigureAwait(false);
                    ivar = customVar;
                }
                else
                {
                    // Type.GetType resolves a name without an assembly only from the calling
                    // assembly and the core library; if nothing is found, the item is logged and
                    // skipped.
                    var findedType = Type.GetType(item);
                    if (findedType == null)
                    {
                        Logger.Warning("Variable TYPE with params {VariableName} not found. ", item);
                        continue;
                    }

                    // Only types with a public parameterless constructor give an instance; any
                    // other type yields null and is skipped below.
                    object varCtor = findedType.GetConstructor(Type.EmptyTypes)?.Invoke(null);
                    ivar = varCtor;
                }

                if (ivar is null)
                {
                    Logger.Warning("Variable CTOR or VALUE with params {VariableName} not found", item);
                    continue;
                }

                object value = null;
                string varName = null;
                // The specific kinds are checked first: SpotVariable is read asynchronously,
                // LinkVariable synchronously, and any other IVariable through its Source. An
                // object of none of these kinds leaves varName null and adds nothing.
                if (ivar is SpotVariable spotVariable)
                {
                    value = await spotVariable.GetValueAsObjectAsync(context, data, ct).ConfigureAwait(false);
                    varName = spotVariable.Name;
                }
                else
                {
                    if (ivar is LinkVariable linkVariable)
                    {
                        value = linkVariable.GetValueAsObject(context, data);
                        varName = linkVariable.Name;
                    }
                    else
                    {
                        if (ivar is IVariable iVariable)
                        {
                            var getValue = iVariable.Source is null ? null :
                                await iVariable.Source.GetValueForTemplateAsync(context, data, ct).ConfigureAwait(false);

                            value = getValue;
                            varName = iVariable.Name;
                        }
                    }
                }

                // Values from variables with blank names are dropped. Two variables with the same
                // name leave the later value.
                if (!String.IsNullOrWhiteSpace(varName))
                    result[varName] = value;

                // In plain mode the loop stops after the first item that resolved to an object,
                // even one whose name was blank.
                if (SendAsPlain)
                    break;
            }
        }

        return result;
    }

    /// <summary>
    /// Creates and returns an email that reports a non-success response and the number of attempts.
    /// The caller attaches it to the work item.
    /// </summary>
    private static Email SendEmailAboutProblem(DataContext context, WorkItem instance, HttpResponseMessage response, int repeat)
    {
        var email = HttpNotificationSendingNotSuccessResultEmail.Send(context, instance, response, repeat);
        return email;
    }

    /// <summary>
    /// Reports an exception's message and stack trace; used for failures that ended a run.
    /// </summary>
    private static Email SendEmailAboutProblem(DataContext context, WorkItem instance, Exception err)
    {
        var email = HttpNotificationSendingProblemEmail.Send(context, instance, "Http post notification Exception",
            "Exception occurred",
            "Exception='" + err.Message + "'", err.StackTrace);
        
        return email;
    }

    /// <summary>
    /// Reports a configuration problem given as text, with an empty detail part.
    /// </summary>
    private static Email SendEmailAboutProblem(DataContext context, WorkItem instance, string message)
    {
        var email = HttpNotificationSendingProblemEmail.Send(context, instance, "Http post notification error",
            "Problem with Http post request",
            "Message='" + message + "'", "");
        return email;
    }

    /// <summary>
    /// The full request URL is given, and Uri throws if it is not absolute. That exception is
    /// raised before the guarded send block, so it propagates out of OnDoActionAsync.
    /// </summary>
    private LoggedHttpSession GetHttpSession(string baseUrl)
    {
        var uri = new Uri(baseUrl, UriKind.Absolute);
        var session = LoggedHttpSession.Create(uri,
            new List<IWebLogger> {new WebLogger(new TgHttpNotifyLogHttpSettings())}, new List<IHttpHandler>());
        session.Handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate | DecompressionMethods.Brotli;
        // Pooled connections are recycled after 10 minutes and closed after 1 idle minute, so DNS
        // changes are picked up on long-lived handlers.
        session.Handler.PooledConnectionLifetime = TimeSpan.FromMinutes(10);
        session.Handler.PooledConnectionIdleTimeout = TimeSpan.FromMinutes(1);
        // After 100 seconds a send fails with OperationCanceledException while ct is not
        // cancelled, which the send loop retries as a transport failure.
        session.HttpClient.Timeout = TimeSpan.FromSeconds(100);

        return session;
    }

    /// <summary>
    /// Returns true when the Authorization header is set or no authentication is configured. It
    /// returns false when no bearer token could be obtained or any non-cancellation exception
    /// occurred; cancellation is rethrown to the caller.
    /// </summary>
    private async Task<bool> AuthorizeAsync(DataContext context, LoggedHttpSession httpSession, CancellationToken ct)
    {
        try
        {
            switch (AuthMethod)
            {
                // The credentials are joined as "user:password" and UTF-8 encoded before Base64;
                // null parts become empty text.
                case HttpAuthenticationMethodEnum.Basic:
                    httpSession.HttpClient.DefaultRequestHeaders.Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                            Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                    break;
                case HttpAuthenticationMethodEnum.BearerToken:
                    // A token is fetched only when none is configured. The fetched token is used
                    // for this run only, so each later run requests a fresh one.
                    var token = Token;
                    if (String.IsNullOrWhiteSpace(token)) token = await GetBearerTokenAsync(context, httpSession, ct).ConfigureAwait(false);
                    if (String.IsNullOrWhiteSpace(token)) return false;
                    httpSession.HttpClient.DefaultRequestHeaders.Authorization =
                        new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                    break;
            }

            return true;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            Logger.Error(e, "AuthorizeAsync");
        }

        return false;
    }

    /// <summary>
    /// Adds an Accept header for JSON, then each custom header with its value filled from the work
    /// item objects. The headers go on the client defaults, so every send in this session carries
    /// them.
    /// </summary>
    private async Task FillHeadersAsync(DataContext context, HttpClient client, object[] data, CancellationToken ct)
    {
        if (client is null) return;
        client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(
            "application/json"));

        if(CustomHeaders is null || CustomHeaders.Count ==0)
            return;
        foreach (var header in CustomHeaders)
        {
            // DefaultRequestHeaders.Add throws for header names that belong to content, and such
            // an exception is caught by the caller's outer handler.
            client.DefaultRequestHeaders.Add(header.Key, await header.Value.FillTemplateStringAsync(context, data, ct)
                .ConfigureAwait(false));
        }
    }

    /// <summary>
    /// Returns the token string, or null when no token endpoint is set, when the response is not
    /// 200 OK, or when the JSON has no top-level "token" string. Unlike the notification sends,
    /// these requests honour ct.
    /// </summary>
    private async Task<string> GetBearerTokenAsync(DataContext context, LoggedHttpSession httpSession, CancellationToken ct)
    {
        string result = default;

        if (String.IsNullOrEmpty(BearerAuthEndpointUrl)) return null;

        // Spaces and slashes are trimmed from both ends. For example, "/auth/token/" becomes
        // "auth/token", which is not absolute and is joined to the base address as B +
        // "auth/token".
        var endPoint = BearerAuthEndpointUrl.Trim(' ', '/');
        var url = endPoint.StartsWith("http")
                ? endPoint
                : BrivoLio.Settings.DaemonsSettings.HttpNotifyBaseAddress +
                  (endPoint.StartsWith('/') && !String.IsNullOrWhiteSpace(endPoint)
                      ? endPoint.Substring(0, endPoint.Length - 1)
                      : endPoint);
            url = url.Trim('/', ' ');
         var method = BearerAuthMethod;

       
        HttpResponseMessage response;
        switch (method)
        {
            // The Basic header set here stays on the session's client until AuthorizeAsync
            // replaces it with the Bearer header.
            case HttpGetBearerAuthMethodEnum.BasicGet:
                httpSession.HttpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                response = await httpSession
                    .GetAsync(url, context.ContextId, "Get Bearer token(BasicGet)", ct).ConfigureAwait(false);
                break;
            case HttpGetBearerAuthMethodEnum.JsonPost:
                // The body is a JSON object with UserName and Password properties, written without
                // type name metadata.
                var payload = JsonHelper.ObjectToJson(new { UserName, Password },
                    new JsonHelperSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.None });
                var httpContentInput = new StringContent(payload);
                httpContentInput.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(
                    "application/json");
                response = await httpSession
                    .PostAsync(url, httpContentInput, context.ContextId, "Get Bearer token(JSON POST)",
                        ct).ConfigureAwait(false);
                break;
            case HttpGetBearerAuthMethodEnum.BasicPost:
                httpSession.HttpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                // Sends an empty body and relies on the Basic header for the credentials.
                response = await httpSession.PostAsync(url, new StringContent(""), context.ContextId, "Get Bearer token(BasicPost)",
                        ct).ConfigureAwait(false);
                break;
            default:
                throw new ArgumentException("Not supported BearerAuthMethod");
        }

        var responseString = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);

        // Only status 200 is accepted. Other 2xx codes are treated as errors.
        if (response.StatusCode == System.Net.HttpStatusCode.OK)
        {
            var responseData = JsonHelper.JsonToObject(responseString, JsonHelperSettings.NoConverters) as JObject;
            // Looks for a property at path "token" among the root object's direct children. A
            // missing property, a non-string value or a response that is not a JSON object gives
            // null.
            return ((responseData?.Children().FirstOrDefault(x => x.Path == "token") as JProperty)?.Value as JValue)?.Value as string;
        }
        else
        {
            // Stored so that OnDoActionAsync can report the token endpoint's status and body as
            // the reason for a failed authorization.
            _lastError = "Bearer auth error: Status=" + response.StatusCode.ToString() +
                         "; Content=" + responseString;
            Logger.Error("Bearer auth error: Status={StatusCode}; Content={Content}", response.StatusCode, responseString);
            await HistoryItemHttpServerNotificationBearerProblem.RecordAsync(context, httpSession, url,
                response.StatusCode, responseString, ct);
        }

        // Still null here, because the success path returns directly.
        return result;
    }

    /// <summary>
    /// Title used when none is configured; it is written into the history records.
    /// </summary>
    protected override string DefaultTitle => "Http server notification";

    /// <summary>
    /// Selects the send method. The send switch maps Post, and any value that is not Put or Patch,
    /// to POST.
    /// </summary>
    public enum HttpRequestTypeEnum
    {
        Post,
        Put,
        Patch
    }
}
