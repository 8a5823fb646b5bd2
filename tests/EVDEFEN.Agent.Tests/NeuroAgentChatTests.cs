using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Chats;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using Xunit;

namespace EVDEFEN.Agent.Tests;

public class NeuroAgentChatTests
{
    /// <summary>
    /// A request starts with the first agent and follows its redirect to the named agent; the
    /// answer ends the turn, and the thread keeps the user's message and the answer (the chat
    /// resumes from it next time), while the usage of every agent called is reported.
    /// </summary>
    [Fact]
    public async Task Redirect_is_followed_and_the_answer_is_kept_in_the_thread()
    {
        var ensure = new ScriptedAgent(NeuroAgentType.EnsureBooking, (_, ctx) => new NeuroAgentRedirectResponse(NeuroAgentType.Booking, new(NeuroAgentType.EnsureBooking, "m"), ctx));
        var booking = new ScriptedAgent(NeuroAgentType.Booking, (msg, ctx) => new NeuroAgentAnswerResponse($"**{msg}**: 2 segments", new(NeuroAgentType.Booking, "m"), ctx));
        var thread = new NeuroAgentThread();

        var response = await new NeuroAgentChat([ensure, booking]).RequestAsync("ABC123", thread, CancellationToken.None);

        Assert.Null(response.Error);
        Assert.Equal("<p><strong>ABC123</strong>: 2 segments</p>", response.Answer.Trim());
        Assert.Equal([NeuroAgentType.EnsureBooking, NeuroAgentType.Booking], response.Using.Select(u => u.AgentType));
        Assert.Equal([(MessageRole.User, "ABC123"), (MessageRole.Agent, "**ABC123**: 2 segments")], thread.Messages.Select(m => (m.Role, m.Content.Value)));
    }

    private sealed class ScriptedAgent(NeuroAgentType type, Func<string, Dictionary<string, string>, INeuroAgentResponse> answer) : NeuroAgent
    {
        public override NeuroAgentType AgentType => type;
        protected override int MaxTokens => 1000;
        protected override string Model => "m";
        protected override decimal Temperature => 0;
        protected override string InstructionPath => string.Empty;
        protected override string[] SystemInstructionNames => [];

        protected override Task<INeuroAgentResponse> RequestInternalAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string> chatContext, CancellationToken ct) =>
            Task.FromResult(answer(message, chatContext));
    }
}
