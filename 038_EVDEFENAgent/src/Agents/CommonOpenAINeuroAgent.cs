/*
 * Runs one chat request against an OpenAI-compatible endpoint. It keeps calling the model until
 * the model returns a final answer, delegates the request to another agent, or hits the token
 * budget. RequestInternalAsync builds the options, the client and the full message list once, then
 * loops. Each pass adds the call's usage to one NeuroAgentUsing and either returns, feeds a
 * callback answer back as a user message, or runs the requested tools and appends their results.
 * Tool calls go three ways: request tools start a fresh agent by reflection, SetChatContext writes
 * into the shared chatContext dictionary, and every other name goes to the overridable
 * GetToolResultAsync.
 */
using System;
using System.ClientModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using OpenAI;
using OpenAI.Chat;
using EVDEFEN.Agent.Chats;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using BelbeRix;

namespace EVDEFEN.Agent.Agents;

public abstract partial class CommonOpenAINeuroAgent : NeuroAgent
{
    /// <summary>
    /// Maximum count of tokens that can be used within each request.
    /// </summary>
    private const int MaxUsedTokens = 500000;

    /// <summary>
    /// The chat context key for the request.
    /// </summary>
    private const string ContextRequestKey = "request";

    /// <summary>
    /// The regular expression for the reasoning model names.
    /// Answers the question "MODEL NAME is a reasoning model?".
    /// </summary>
    private const string ReasoningModelPattern = @"^o\d(-.+)?$";

    /// <summary>
    /// Parsed into a Uri each time a client is built, so it must be an absolute URI string.
    /// </summary>
    protected abstract string Endpoint{ get; }

    protected abstract string ApiKey{ get; }


    /// <summary>
    /// Null tool lists become empty lists, so the later ForEach, All and FirstOrDefault calls never
    /// see null.
    /// </summary>
    protected CommonOpenAINeuroAgent(
        List<( string, string )>? contextVariables = null,
        List<ChatTool>? requestTools = null,
        List<ChatTool>? redirectTools = null) : base( contextVariables )
    {
        RequestTools = requestTools ?? [];
        RedirectTools = redirectTools ?? [];
    }

    /// <summary>
    /// The list of request tools.
    /// </summary>
    private List<ChatTool> RequestTools{ get; }

    /// <summary>
    /// The list of redirect tools.
    /// </summary>
    private List<ChatTool> RedirectTools{ get; }
    
    
    /// <summary>
    /// "o3" matches ReasoningModelPattern, so by default no temperature is sent and system messages
    /// go out as user messages.
    /// </summary>
    protected override string Model => "o3";

    /// <summary>
    /// Sent as MaxOutputTokenCount; a reply cut off by this limit finishes with Length, which
    /// throws in the request loop.
    /// </summary>
    protected override int MaxTokens => 16383;

    protected override decimal Temperature => 0.5m;

    /// <summary>
    /// The derived class can override this property to add custom tools.
    /// </summary>
    protected virtual List<ChatTool> ChatTools => [];


    /// <summary>
    /// Fallback for names that are neither request tools nor SetChatContext. It answers the model
    /// with a text part instead of throwing, so the tool loop keeps running.
    /// </summary>
    protected virtual async Task<ChatMessageContentPart[]> GetToolResultAsync(
        ChatToolCall toolCall,
        Dictionary<string, string> chatContext)
    {
        return [ ChatMessageContentPart.CreateTextPart( $"Unsupported tool {toolCall.FunctionName}." ) ];
    }


    protected override async Task<INeuroAgentResponse> RequestInternalAsync(
        string message,
        List<NeuroAgentMessage> chatHistory,
        Dictionary<string, string> chatContext,
        CancellationToken ct)
    {
        // Options and client are built once and reused on every pass of the loop below.
        ChatCompletionOptions chatCompletionOptions = GetOptions();
        ChatClient chatClient = GetChatClient();
        List<ChatMessage> messages = await GetOpenAIMessagesAsync( message, chatHistory, chatContext, ct ).ConfigureAwait( false );

        // Usage adds up across every model call of this request, so the budget below covers the
        // whole tool loop.
        NeuroAgentUsing neuroAgentUsing = new(AgentType, Model);

        while (true)
        {
            // The check runs before each call, not after. For example, at 480,000 tokens used a
            // further call is still made and may pass 500,000; only the next pass throws.
            if ( neuroAgentUsing.InputTokens + neuroAgentUsing.OutputTokens >= MaxUsedTokens )
            {
                throw new Exception( $"Unable to get response from the AI model, The limit of {MaxUsedTokens} tokens has been reached." );
            }

            Stopwatch stopwatch = Stopwatch.StartNew();
            Console.WriteLine( $"\"{AgentType}\" ({Model}) neuro agent is calling..." );
            // The whole growing message list is sent each time, so input tokens rise with every
            // tool round.
            ClientResult<ChatCompletion> completion = await chatClient.CompleteChatAsync( messages, chatCompletionOptions, ct ).ConfigureAwait( false );
            Console.WriteLine( $"Request to \"{AgentType}\" ({Model}) takes {stopwatch.ElapsedMilliseconds}ms." );

            neuroAgentUsing.Add( completion.Value.Usage );

            switch (completion.Value.FinishReason)
            {
                case ChatFinishReason.Stop:
                {
                    INeuroAgentResponse neuroAgentResponse = GetResponse( completion.Value, neuroAgentUsing, chatContext );

                    // A callback response does not end the request: its Answer goes back to the
                    // model as a user message and the loop repeats. Any other response type is
                    // returned.
                    if (neuroAgentResponse is not NeuroAgentCallbackResponse callbackResponse) return neuroAgentResponse;

                    messages.Add( ChatMessage.CreateUserMessage( callbackResponse.Answer ) );
                    break;
                }
                case ChatFinishReason.Length:
                {
                    throw new NotImplementedException( "Incomplete model output due to MaxTokens parameter or token limit exceeded." );
                }
                case ChatFinishReason.ContentFilter:
                {
                    throw new NotImplementedException( "Omitted content due to a content filter flag." );
                }
                case ChatFinishReason.ToolCalls:
                {
                    // Redirect is checked before anything is appended, so a redirect returns
                    // without running any tool.
                    NeuroAgentType agentType = IsRedirectToOtherAgent( completion.Value );

                    if (agentType != NeuroAgentType.Undefined)
                    {
                        Console.WriteLine( $"Request is redirected to \"{agentType}\"." );
                        return new NeuroAgentRedirectResponse( agentType, neuroAgentUsing, chatContext );
                    }

                    // The assistant message carrying the tool calls must come before the tool
                    // messages, which refer to its calls by Id.
                    messages.Add( new AssistantChatMessage( completion.Value ) );

                    // Calls run one after another even when parallel tool calls are allowed;
                    // results are appended in call order.
                    foreach (ChatToolCall toolCall in completion.Value.ToolCalls)
                    {
                        OutputToolCallToConsole( toolCall );
                        ChatMessageContentPart[] result = await ProcessToolCallAsync( toolCall, chatContext, ct ).ConfigureAwait( false );
                        messages.Add( new ToolChatMessage( toolCall.Id, result ) );
                    }

                    break;
                }
                case ChatFinishReason.FunctionCall:
                {
                    throw new NotImplementedException( "Deprecated in favor of tool calls." );
                }
                default:
                {
                    throw new NotImplementedException( completion.Value.FinishReason.ToString() );
                }
            }
        }
    }


    private async Task<ChatMessageContentPart[]> ProcessToolCallAsync(
        ChatToolCall toolCall,
        Dictionary<string, string> chatContext,
        CancellationToken ct)
    {
        // Request tools win: a request tool named SetChatContext would start an agent instead of
        // writing the context.
        ChatTool? requestAgent = FindRequestAgent( toolCall );

        if (requestAgent == null)
        {
            if ( toolCall.FunctionName.EqualsIgnoreCase( "SetChatContext" ) )
            {
                // The key and value arguments come from the model's JSON. Writing overwrites an
                // existing key, and later tool calls and the final response see the change.
                List<( string, string )> callArguments = GetContextVariables( toolCall.FunctionArguments );
                string key = GetContextValue( "key", callArguments );
                string value = GetContextValue( "value", callArguments );
                chatContext[key] = value;

                return [ ChatMessageContentPart.CreateTextPart("Value is saved in the chat context.") ];
            }

            return await GetToolResultAsync( toolCall, chatContext );
        }

        // The model's arguments come first, then this agent's own context variables. The request
        // text is read out, and every "request" pair is then removed, so the sub-agent receives
        // only the other variables.
        List<( string, string )> contextVariables = GetContextVariables( toolCall.FunctionArguments );
        contextVariables.AddRange( _contextVariables ?? [] );
        string request = GetContextValue( ContextRequestKey, contextVariables );
        contextVariables.RemoveAll( arg => arg.Item1 == ContextRequestKey );

        // The sub-agent gets a new thread, so it sees none of this conversation's history.
        NeuroAgent agent = CreateNeuroAgent( toolCall.FunctionName, contextVariables );
        NeuroAgentThread thread = new();
        NeuroAgentChat agentChat = new([ agent ]);
        NeuroAgentChatResponse response = await agentChat.RequestAsync( request, thread, ct ).ConfigureAwait( false );
        // A non-empty Error is passed back to the model as the tool output instead of being
        // thrown.
        string result = string.IsNullOrEmpty( response.Error ) ? response.Answer : response.Error;

        return [ ChatMessageContentPart.CreateTextPart( result ) ];
    }


    private ChatTool? FindRequestAgent(ChatToolCall toolCall)
    {
        // Exact, case-sensitive name match, unlike the ignore-case check for SetChatContext.
        return RequestTools.FirstOrDefault( n => n.FunctionName == toolCall.FunctionName );
    }


    protected virtual ChatCompletionOptions GetOptions()
    {
        // For reasoning models Temperature stays null and is not sent; otherwise the decimal 0.5
        // becomes 0.5f.
        ChatCompletionOptions options = new()
        {
            Temperature = IsReasoningModel ? null : ( float ) Temperature,
            MaxOutputTokenCount = MaxTokens
        };

        // Set only when true; otherwise the library default applies.
        if (AllowParallelToolCalls) options.AllowParallelToolCalls = true;

        // Tools are added in the order custom, request, redirect, with no check for duplicate
        // names.
        ChatTools.ForEach( n => options.Tools.Add( n ) );
        RequestTools.ForEach( n => options.Tools.Add( n ) );
        RedirectTools.ForEach( n => options.Tools.Add( n ) );

        return options;
    }


    protected virtual INeuroAgentResponse GetResponse(ChatCompletion chatCompletion, NeuroAgentUsing neuroAgentUsing, Dictionary<string, string> chatContext)
    {
        // Only the last content part becomes the answer, and an empty Content list makes this
        // index throw.
        ChatMessageContentPart answer = chatCompletion.Content[ ^1 ];

        return new NeuroAgentAnswerResponse( answer.Text, neuroAgentUsing, chatContext );
    }


    /// <summary>
    /// Parses the argument JSON on every call, and a missing property throws ArgumentNullException.
    /// String arrays are read element by element; every other type goes through the element's text
    /// and TryParse. For example, {"count":3} with T int gives "3" and then 3.
    /// </summary>
    protected T GetTollCallArgument<T>(string argumentName, ChatToolCall toolCall)
    {
        using JsonDocument json = JsonDocument.Parse( toolCall.FunctionArguments );
        bool tryGetProperty = json.RootElement.TryGetProperty( argumentName, out JsonElement value );

        if ( !tryGetProperty )
        {
            throw new ArgumentNullException( argumentName, $"The \"{argumentName}\" argument is required." );
        }

        if ( typeof( T ).IsArray && typeof( T ).GetElementType() == typeof( string ) && value.ValueKind == JsonValueKind.Array )
        {
            return ( T ) ( object ) value.EnumerateArray().Select( x => x.GetString() ).ToArray();
        }

        if ( !value.ToString().TryParse<T>( out T? result ) )
        {
            throw new ArgumentException( $"Unable to parse \"{argumentName}\" argument value to {typeof( T ).Name}." );
        }

        return result;
    }


    private async Task<List<ChatMessage>> GetOpenAIMessagesAsync(
        string message,
        List<NeuroAgentMessage> chatHistory,
        Dictionary<string, string> chatContext,
        CancellationToken ct)
    {
        // Order sent to the model: system messages, then the history, then the new user message.
        List<NeuroAgentMessage> neuroAgentMessages = [];

        List<NeuroAgentMessage> systemMessages = await GetSystemMessagesAsync( chatContext, ct ).ConfigureAwait( false );
        neuroAgentMessages.AddRange( systemMessages );

        List<NeuroAgentMessage> chatMessages = GetChatMessages( chatHistory, _contextVariables, chatContext );
        neuroAgentMessages.AddRange( chatMessages );

        neuroAgentMessages.Add( new NeuroAgentMessage( MessageRole.User, message ) );

        return neuroAgentMessages.Select( CreateChatMessage ).ToList();
    }


    /// <summary>
    /// The pattern is "o", one digit, then an optional hyphen suffix. "o3" and "o1-mini" match;
    /// "o10" and "gpt-4o" do not.
    /// </summary>
    [GeneratedRegex(ReasoningModelPattern)]
    private static partial Regex ReasoningModelRegex();


    /// <summary>
    /// Answers the question "Is the reasoning model?".
    /// </summary>
    protected virtual bool IsReasoningModel => ReasoningModelRegex().IsMatch( Model );


    protected virtual ChatMessage CreateChatMessage(NeuroAgentMessage message)
    {
        // This is checked before the content type, so on reasoning models every system message
        // becomes a plain text user message.
        if ( IsReasoningModel && message.Role == MessageRole.System )
        {
            return ChatMessage.CreateUserMessage( message.Content.Value );
        }

        switch (message.Content.Type)
        {
            case MessageContentType.Text:
            {
                switch (message.Role)
                {
                    case MessageRole.System:
                        return ChatMessage.CreateSystemMessage( message.Content.Value );

                    case MessageRole.User:
                        return ChatMessage.CreateUserMessage( message.Content.Value );

                    case MessageRole.Agent:
                        return ChatMessage.CreateAssistantMessage( message.Content.Value );

                    default:
                        throw new Exception( $"Unsupported NeuroAgent role: {message.Role}." );
                }
            }
            // Images are accepted only from the user role; the text and the PNG bytes go out as
            // two parts of one message.
            case MessageContentType.PngImage:
            {
                if ( message.Role != MessageRole.User ) throw new Exception( $"Unable to add image message with role {message.Role}." );

                return ChatMessage.CreateUserMessage(
                [
                    ChatMessageContentPart.CreateTextPart( message.Content.Value ),
                    ChatMessageContentPart.CreateImagePart( message.Content.ImageBytes,"image/png" )
                ] );
            }
            default: throw new Exception( $"Unsupported message content type: {message.Content.Type}." );
        }
    }


    private NeuroAgentType IsRedirectToOtherAgent(ChatCompletion completion)
    {
        // Redirect requires exactly one tool call, and its name must be in RedirectTools. A
        // redirect name mixed with other calls falls through to normal tool processing.
        if ( completion.FinishReason != ChatFinishReason.ToolCalls
          || completion.ToolCalls.Count != 1
          || RedirectTools.All( n => n.FunctionName != completion.ToolCalls[0].FunctionName ) ) return NeuroAgentType.Undefined;

        var toolCall = completion.ToolCalls[0];

        // The function name must also parse to a NeuroAgentType member, compared case-sensitively.
        if ( Enum.TryParse( toolCall.FunctionName, out NeuroAgentType result ) ) return result;

        throw new ArgumentException( $"Unable to parse \"{toolCall.FunctionName}\" to {nameof( NeuroAgentType )}." );
    }


    private ChatClient GetChatClient()
    {
        OpenAIClientOptions options = new()
        {
            Endpoint = new Uri( Endpoint )
        };

        // A new client is built for each request, from the current Model, ApiKey and Endpoint.
        return new ChatClient( Model, new ApiKeyCredential( ApiKey ), options );
    }


    private static NeuroAgent CreateNeuroAgent(string agentTypeName, List<( string, string )> contextVariables)
    {
        // Finds the first type in the executing assembly whose simple Name equals the tool name;
        // the namespace is ignored.
        Assembly assembly = Assembly.GetExecutingAssembly();

        Type? type = assembly
            .GetTypes()
            .FirstOrDefault( t => t.Name == agentTypeName );

        if (type == null) throw new ArgumentException( $"Unable to create neuro agent {agentTypeName}." );

        // The type needs a constructor that takes the variable list as its single argument, or
        // Activator.CreateInstance throws.
        if ( Activator.CreateInstance( type, [ contextVariables ] ) is not NeuroAgent agent ) throw new ArgumentException( $"Neuro agent {agentTypeName} must inherit {nameof( NeuroAgent )}." );

        return agent;
    }


    private static void OutputToolCallToConsole(ChatToolCall toolCall)
    {
        Console.WriteLine( $"Tool \"{toolCall.FunctionName}\" is called with arguments:" );

        // Only top-level properties are printed, and the arguments must be a JSON object, or
        // EnumerateObject throws.
        string argumentsRawText = toolCall.FunctionArguments.ToString();
        using JsonDocument jsonDocument = JsonDocument.Parse( argumentsRawText );

        foreach (JsonProperty property in jsonDocument.RootElement.EnumerateObject())
        {
            Console.WriteLine( $" * {property.Name}: {property.Value}" );
        }
    }
}
