/*
 * Configures a workflow step that sends an HTTP notification. Its serialized settings (endpoint,
 * authentication, message, variables, result variables, headers, attempt count and template) are
 * copied into a new HttpServerNotificationAction each time the step runs through GetAction, and
 * also when PreviewAsync is called. OnCheckAsync validates the settings and clamps the attempt
 * count before use. OnSchemeSet narrows the allowed variable groups to the scheme type, and
 * BuildTitle derives the display title from the message. The template is loaded lazily and then
 * cached in _template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.DataFabric;

namespace EVDEFEN.Processor.WF;

public class HttpServerNotificationActionStep : ActionStep
{
    /// <summary>
    /// Filled by GetTemplateAsync. Once it is set, later changes to TemplateId are not reflected
    /// until this field is cleared.
    /// </summary>
    public HttpNotificationTemplate _template = null;
    /// <summary>
    /// Defaults are empty variables and headers, GDS scheme email variable groups, POST, one
    /// attempt and no template. OnSchemeSet may later replace the variable groups.
    /// </summary>
    public HttpServerNotificationActionStep() : base(Serilog.Log.ForContext<HttpServerNotificationActionStep>())
    {
        Variables = new List<string>();
        CustomHeaders = new Dictionary<string, string>();
        AllowedVariableGroups = TemplateVariableGroups.GdsSchemeEmail;
        HttpRequestType = HttpServerNotificationAction.HttpRequestTypeEnum.Post;
        NumbersOfAttempts = 1;
        TemplateId = null;
    }
    /// <summary>
    /// DefaultValueHandling.Include writes the request type to JSON even when it equals the
    /// default.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public HttpServerNotificationAction.HttpRequestTypeEnum? HttpRequestType { get; set; }

    [DataMember]
    [Similar]
    public string EndpointUrl { get; set; }

    [DataMember]
    [Similar]
    public string BearerAuthEndpointUrl { get; set; }

    [DataMember]
    [Similar]
    public Actions.HttpAuthenticationMethodEnum? AuthMethod { get; set; }

    [DataMember]
    [Similar]
    public string UserName { get; set; }

    [DataMember]
    [Similar]
    public string Password { get; set; }

    [DataMember]
    [Similar]
    private HttpGetBearerAuthMethodEnum? BearerAuthMethod { get; set; }

    [DataMember]
    [Similar]
    public string Token { get; set; }

    [DataMember]
    [Similar]
    public string Message { get; set; }

    [DataMember]
    [Similar]
    public List<string> Variables { get; set; }

    [DataMember]
    [Similar]
    public string[] AllowedVariableGroups { get; set; }

    [DataMember]
    [Similar]
    public string ResultVariable { get; set; }

    [DataMember]
    [Similar]
    public string[] ResultVariables
    {
        // Prefers a non-empty explicit array and otherwise falls back to the single
        // ResultVariable. For example, with no array set and ResultVariable "status" the getter
        // returns ["status"]; if both are blank it returns an empty array, never null.
        get => PrivateResultVariables?.Any() == true ? PrivateResultVariables : (string.IsNullOrWhiteSpace(ResultVariable) ? Array.Empty<string>() : new[] { ResultVariable });
        set => PrivateResultVariables = value;
    }

    /// <summary>
    /// Backing store for the ResultVariables setter; it may be null or empty, which triggers the
    /// getter's fallback.
    /// </summary>
    private string[] PrivateResultVariables { get; set; }

    /// <summary>
    /// Included in JSON even at its default, so the stored attempt count is always explicit.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public int NumbersOfAttempts { get; set; }

    [DataMember]
    [Similar]
    public bool? SendAsPlain { get; set; }

    [DataMember]
    [Similar]
    public Dictionary<string, string> CustomHeaders { get; set; }

    [DataMember]
    [Similar]
    public long? TemplateId { get; set; }
    public async Task<HttpNotificationTemplate> GetTemplateAsync(DataContext context, CancellationToken ct)
    {
        // The first call fetches the template by TemplateId and stores it. A null result is not
        // kept, so the next call fetches again.
        return _template ??= await HttpNotificationTemplate.GetAsync(context,TemplateId,ct).ConfigureAwait(false);
    }
    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        // A message that starts with "{" (ignoring leading whitespace) is left out of the title.
        // For example, "Order shipped" gives "HTTP Notification (Order shipped)", while a JSON
        // body gives just "HTTP Notification".
        Title = "HTTP Notification";
        if (!string.IsNullOrWhiteSpace(Message) && !Message.TrimStart().StartsWith("{"))
            Title += $" ({Message})";
    }

    public override bool HasProperties => true;

    protected override void OnSchemeSet()
    {
        if (Scheme != null)
        {

            // Matched by scheme type name. Any other type keeps the groups already set, which
            // default to GdsSchemeEmail.
            if (Scheme.SchemeType.Name == "GdsOptimizationSchemeType")
            {
                AllowedVariableGroups = TemplateVariableGroups.GdsOptimizationSchemeEmail;
            }
            else if (Scheme.SchemeType.Name == "GdsTktSchemeType")
            {
                AllowedVariableGroups = TemplateVariableGroups.GdsTktSchemeEmail;
            }
        }
    }

    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        // A new action is built on every call from the step's current settings. The
        // result-variable argument repeats the same fallback as the ResultVariables getter.
        return new HttpServerNotificationAction(EndpointUrl, BearerAuthEndpointUrl, AuthMethod, UserName, Password, BearerAuthMethod, Token, Message,
            Variables,
            ResultVariables?.Any() == true ? ResultVariables : (string.IsNullOrWhiteSpace(ResultVariable) ? Array.Empty<string>() : new[] { ResultVariable }), NumbersOfAttempts, SendAsPlain,
            HttpRequestType,
            CustomHeaders,TemplateId);
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        // Clamps the attempt count into 1..10 and writes it back to the step. For example, 0
        // becomes 1 and 15 becomes 10.
        if (NumbersOfAttempts < 1)
            NumbersOfAttempts = 1;
        else if (NumbersOfAttempts > 10)
            NumbersOfAttempts = 10;

        // Basic authentication needs both a user name and a password.
        if (AuthMethod == Actions.HttpAuthenticationMethodEnum.Basic && (string.IsNullOrWhiteSpace(UserName) ||
            string.IsNullOrWhiteSpace(Password)))
        {
            Error.AddError("User name and password have to be filled when Authentication Method set to Basic");
        }
        // Bearer authentication is accepted with either a fixed token or an authentication URL; it
        // only fails when both are blank.
        if (AuthMethod == Actions.HttpAuthenticationMethodEnum.BearerToken && string.IsNullOrWhiteSpace(Token) && string.IsNullOrWhiteSpace(BearerAuthEndpointUrl))
        {
            Error.AddError("Token or Authenticate Url have to be filled when Authentication Method set to Bearer");
        }
        // The request needs some content: a message or at least one variable.
        if (string.IsNullOrWhiteSpace(Message) && Variables.Any() == false)
        {
            Error.AddError("It is necessary fill Message or Variables fields");
        }
    }

    /// <summary>
    /// Builds the same action as GetAction, but from a work item instead of a scheme instance, and
    /// delegates the preview to that action.
    /// </summary>
    public Task<string> PreviewAsync(DataContext context, WorkItem workItem, CancellationToken ct)
    {
        var action = new HttpServerNotificationAction(EndpointUrl, BearerAuthEndpointUrl, AuthMethod, UserName, Password, BearerAuthMethod, Token, Message, Variables,
            ResultVariables?.Any() == true ? ResultVariables : (string.IsNullOrWhiteSpace(ResultVariable) ? Array.Empty<string>() : new[] { ResultVariable }), NumbersOfAttempts, SendAsPlain, HttpRequestType, CustomHeaders,TemplateId);
        return action.PreviewAsync(context, workItem, ct);
    }

    public override async Task<bool> IsUseVariableAsync(DataContext context, string variableId, string variableName, CancellationToken ct)
    {
        // Resolves each configured variable entry to an object and returns true at the first
        // IVariable whose Name equals variableName. Entries that cannot be resolved are skipped.
        foreach (string varName in Variables)
        {
            object variable;
            // Entries containing '|' are treated as stored object ids and loaded through
            // ObjectFabric without edit mode.
            if (varName.Any(x => x == '|'))
            {
                variable = await ObjectFabric.GetObjectAsync(varName, context, false, ct).ConfigureAwait(false);
            }
            else
            {
                // Other entries are treated as type names. A type that cannot be found is skipped.
                var varType = Type.GetType(varName);
                if (varType == null)
                {
                    continue;
                }
                // Only types with a public parameterless constructor are instantiated; otherwise
                // variable stays null and cannot match.
                var ctor = varType.GetConstructor(Type.EmptyTypes);
                variable = ctor?.Invoke(null);
            }
            if (variable is BrivoLio.Variables.IVariable v)
            {
                if (v.Name == variableName) return true;
            }
        }
        return false;
    }
}
