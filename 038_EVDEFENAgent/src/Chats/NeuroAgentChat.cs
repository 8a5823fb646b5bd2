/*
 * Routes one user message through a chain of agents and writes the result back into a conversation
 * thread. The public RequestAsync copies the thread's messages and context. The private loop then
 * starts at the first agent and follows redirect responses to other agents by type until one
 * answers or fails, recording token usage for each call. Afterwards the thread gets the user
 * message, the loop's context and, for answers, the agent's reply, while GetResponse turns the
 * final response into HTML or an error for the caller.
 */
using OpenAI.Chat;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using EVDEFEN.Agent.Data;
using Markdig;

namespace EVDEFEN.Agent.Chats;

public class NeuroAgentChat
{
    /// <summary>
    /// Ceiling on input tokens summed over every agent call in one request; it is checked before
    /// each call, so the last call can push the total past it.
    /// </summary>
    private const int MaxUsedInputTokens = 500000;
    
    private readonly NeuroAgent[] _agents;

    /// <summary>
    /// The first agent in the array is where every request starts, so the array order matters.
    /// </summary>
    public NeuroAgentChat(NeuroAgent[] agents)
    {
        if (agents == null || agents.Length == 0)
            throw new ArgumentException("Neuro agents are not defined.");

        _agents = agents;
    }

    public async Task<NeuroAgentChatResponse> RequestAsync(
        string message,
        NeuroAgentThread thread,
        CancellationToken ct)
    {
        // Working copies for the agents: only the context is written back to the thread, and
        // nothing added to the message copy is kept.
        var chatMessages = new List<NeuroAgentMessage>(thread.Messages);
        var chatContext = new Dictionary<string, string>(thread.Context);

        var (response, agentsUsing) = await RequestAsync(
            message,
            chatMessages, 
            chatContext,
            _agents, 
            ct).ConfigureAwait(false);
        
        // Recorded after the call, so the history handed to agents excludes the current message;
        // it is recorded even when the result is an error.
        thread.AddMessage(MessageRole.User, message);
        
        // Clearing first makes the thread context an exact copy of the working one, so keys
        // removed during the request disappear too.
        thread.Context.Clear();
        chatContext.ToList().ForEach(n => thread.Context[n.Key] = n.Value);

        if (response is NeuroAgentAnswerResponse answerResponse)
            thread.AddMessage(MessageRole.Agent, answerResponse.Answer);

        return GetResponse(response, agentsUsing, thread.Id);
    }

    private static async Task<(INeuroAgentResponse, List<NeuroAgentUsing>)> RequestAsync(
        string message,
        List<NeuroAgentMessage> chatMessages, 
        Dictionary<string, string> chatContext, 
        NeuroAgent[] agents,
        CancellationToken ct)
    {
        // Never reassigned, so a redirected agent receives the original user message.
        var currentMessage = message;
        var currentAgent = agents[0];

        var agentsUsing = new List<NeuroAgentUsing>();

        while (true)
        {
            // Example: calls using 300000 and 250000 input tokens total 550000, so the third
            // iteration returns an error instead of calling an agent.
            if (GetUsedInputTokens(agentsUsing) >= MaxUsedInputTokens)
            {
                var errorResponse = new NeuroAgentErrorResponse($"Limit of agent using tokens ({MaxUsedInputTokens}) is exceeded.");
                return (errorResponse, agentsUsing);
            }

            var response = await currentAgent.RequestAsync(
                currentMessage,
                chatMessages, 
                chatContext,
                ct).ConfigureAwait(false);
            
            agentsUsing.Add(response.Using);

            switch (response)
            {
                case NeuroAgentAnswerResponse or NeuroAgentErrorResponse:
                    return (response, agentsUsing);
                case NeuroAgentRedirectResponse redirectResponse:
                    // Throws when no agent of the requested type exists, and the thread is left
                    // untouched because the exception escapes before any write-back.
                    currentAgent = GetNeuroAgent(redirectResponse.AgentToTransfer, agents);
                    break;
                default:
                    throw new Exception($"Unexpected agent response type: {response.GetType()}.");
            }
        }
    }
    
    private static NeuroAgentChatResponse GetResponse(INeuroAgentResponse response, List<NeuroAgentUsing> agentsUsing, string threadId)
    {
        object? data = null;
        string? outputHtml = null;
        string? errorResponse = null;
        
        // The loop only returns answer or error objects, so the data and JSON cases apply only to
        // types that also match one of those; the first matching case wins.
        switch(response)
        {
            case NeuroAgentErrorResponse errorRes:
                errorResponse = errorRes.Error;
                break;
            case NeuroAgentDataResponse dataRes:
                var pipeline = new MarkdownPipelineBuilder().UseAdvancedExtensions().Build();
    
                data = dataRes.Data;
                // Empty answers become empty strings and HTML passes through unchanged; anything
                // else is rendered from Markdown with the advanced extensions.
                outputHtml = string.IsNullOrEmpty(dataRes.Answer) 
                    ? string.Empty 
                    : dataRes.ContentType == NeuroAgentResponseContentType.Html 
                    ? dataRes.Answer
                    : Markdig.Markdown.ToHtml(dataRes.Answer, pipeline);
                break;
            case NeuroAgentJsonResponse jsonRes:
                outputHtml = jsonRes.Answer;
                break;
            case NeuroAgentAnswerResponse answerRes:
                // Plain answers get only pipe tables, unlike the data case.
                var pipeline1 = new MarkdownPipelineBuilder().UsePipeTables().Build();
                outputHtml = string.IsNullOrEmpty(answerRes.Answer)
                    ? string.Empty
                    : answerRes.ContentType == NeuroAgentResponseContentType.Html
                    ? answerRes.Answer
                    : Markdig.Markdown.ToHtml(answerRes.Answer, pipeline1);
                break;
        }
        
        // For errors Answer stays null; for unmatched types only the thread id and usage are
        // filled.
        return new NeuroAgentChatResponse()
        {
            Answer = outputHtml,
            ThreadId = threadId,
            Error = errorResponse,
            Using = agentsUsing.ToArray(),
            Data = data
        };
    }

    private static NeuroAgent GetNeuroAgent(NeuroAgentType agentType, NeuroAgent[] agents)
    {
        // If several agents share a type, the first in the array wins.
        var agent = agents.FirstOrDefault(n => n.AgentType == agentType);
        if (agent == null)
            throw new Exception($"Unable to get \"{agentType}\" neuro agent.");

        return agent;
    }
    
    /// <summary>
    /// Total input tokens across all recorded calls, used for the limit check.
    /// </summary>
    private static long GetUsedInputTokens(List<NeuroAgentUsing> agentUsing)
    {
        return agentUsing.Sum(n => n.InputTokens);
    }
}
