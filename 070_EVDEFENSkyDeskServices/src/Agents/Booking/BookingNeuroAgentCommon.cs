/*
 * Booking chat agent built on the native OpenAI agent base. It supplies the model settings and the
 * names of the instruction sets to load. When the context variables carry a booking id, it adds
 * that booking's details as one more system message. It reads each chat completion's last content
 * part as the JSON answer. Requests arrive through the explicit interface method, which hands them
 * to the inherited RequestAsync.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using Markdig;
using OpenAI.Chat;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using BrivoLio;
using BelbeRix;
using EVDEFEN.SkyDesk.Services.Agents.Booking.Context;

namespace EVDEFEN.SkyDesk.Services.Agents.Booking;

public interface IBookingNeuroAgent
{
    Task<INeuroAgentResponse> RequestAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string>? chatContext, CancellationToken ct);
}

public class BookingNeuroAgentCommon : NativeOpenAINeuroAgent, IBookingNeuroAgent
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly IBookingContextProvider bookingContextProvider;

    public BookingNeuroAgentCommon(IBookingContextProvider bookingContextProvider) : base(null, null, null)
    {
        this.bookingContextProvider = bookingContextProvider;
    }

    public override NeuroAgentType AgentType => NeuroAgentType.Booking;

    protected override string InstructionPath => "Agents/Booking/Instructions";

    protected override string Endpoint => "https://api.openai.com/v1";

    protected override string Model => "gpt-5";

    protected override decimal Temperature => 1.0m;

    protected override bool AllowParallelToolCalls => false;

    protected override string[] SystemInstructionNames => ["System", "Commands", "Forms", "Messages", "Events"];
    
    /// <summary>
    /// Returns the base messages unchanged when no booking id is present. Otherwise it fetches the
    /// booking text under a web data context and appends it after the base messages, so it comes
    /// last among the system context.
    /// </summary>
    protected override async Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(List<(string, string)>? contextVariables, Dictionary<string, string>? chatContext, CancellationToken ct)
    {
        var contextMessages = await base.GetSystemContextInstructionsAsync(contextVariables, chatContext, ct).ConfigureAwait(false);
        var bookingId = TryGetContextValue("bookingId", contextVariables);
        if (string.IsNullOrEmpty(bookingId)) return contextMessages;

        var context = DataContext.WebDataContext("Booking neuro agent context", null);
        var bookingContext = await bookingContextProvider.GetBookingContextAsync(bookingId, context, ct).ConfigureAwait(false);
        contextMessages.Add(new NeuroAgentMessage(MessageRole.System, bookingContext));
        return contextMessages;
    }
    
    /// <summary>
    /// Only the final content part is read; if its text is not JSON-like, an exception carrying the
    /// raw text is thrown instead of returning a response.
    /// </summary>
    protected override INeuroAgentResponse GetResponse(ChatCompletion chatCompletion, NeuroAgentUsing neuroAgentUsing, Dictionary<string, string>? chatContext)
    {
        var graph = chatCompletion.Content;
        var rawAnswer = graph[^1].Text;
        if (rawAnswer.IsJsonLike(out var parsedAnswer) == false) throw new Exception($"Invalid AI JSON answer: {rawAnswer}");

        return new NeuroAgentJsonResponse(new NeuroAgentAnswerResponse(parsedAnswer, neuroAgentUsing, chatContext));
    }

    /// <summary>
    /// Swaps sections wrapped in html/endhtml comment markers for numbered placeholders before
    /// Markdig runs, so their markup passes through unconverted, then puts each section back by
    /// plain string replacement.
    /// </summary>
    private static string MarkdownToHtml(string markdownText)
    {
        var htmlBlocks = new List<string>();
        // Singleline lets a section span lines, and the lazy match ends each section at its first
        // end marker.
        var textWithPlaceholders = Regex.Replace(
            markdownText,
            @"<!--\s*html\s*-->(.*?)<!--\s*endhtml\s*-->",
            match =>
            {
                htmlBlocks.Add(match.Groups[1].Value.Trim());
                // The index is taken after the Add, so the first section becomes %%HTML_BLOCK_0%%
                // and the second %%HTML_BLOCK_1%%.
                return $"%%HTML_BLOCK_{htmlBlocks.Count - 1}%%";
            },
            RegexOptions.Singleline | RegexOptions.IgnoreCase
        );
        
        var pipeline = new MarkdownPipelineBuilder()
            .UseAdvancedExtensions()
            .Build();
        var html = Markdown.ToHtml(textWithPlaceholders, pipeline);
        
        for (var i = 0; i < htmlBlocks.Count; i++)
        {
            var placeholder = $"%%HTML_BLOCK_{i}%%";
            html = html.Replace(placeholder, htmlBlocks[i]);
        }

        return html;
    }
    
    /// <summary>
    /// The explicit implementation forwards straight to the inherited request flow.
    /// </summary>
    Task<INeuroAgentResponse> IBookingNeuroAgent.RequestAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string>? chatContext, CancellationToken ct) 
        => base.RequestAsync(message, chatMessages, chatContext, ct);
}
