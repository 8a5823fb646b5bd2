using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using EVDEFEN.SkyDesk.Chat.AI;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Services.Agents.EnsureBooking;
using Xunit;

namespace EVDEFEN.SkyDesk.Chat.Tests;

public class AiServiceTests
{
    /// <summary>
    /// The agent's JSON answer comes back as a form only when its type is Form (a form without a
    /// result too, which the form handlers need as ChatForm); any other answer, such as a
    /// General message, is a plain entry.
    /// </summary>
    [Theory]
    [InlineData("""{"type":"Message","name":"General","data":{"text":"Which PNR?"}}""", false)]
    [InlineData("""{"type":"Form","name":"LoadBooking","data":{"text":"ABC123"}}""", true)]
    public async Task Agent_answer_is_a_form_only_when_its_type_is_Form(string answer, bool isForm)
    {
        var service = new AiService(new JsonAgent(answer), null!, null!);

        var entry = await service.ProcessAsync("ABC123", CancellationToken.None);

        Assert.Equal(isForm, entry is ChatForm);
        Assert.Equal(isForm ? "LoadBooking" : "General", entry.Name);
    }

    private sealed class JsonAgent(string answer) : NeuroAgent, IEnsureBookingNeuroAgent
    {
        public override NeuroAgentType AgentType => NeuroAgentType.EnsureBooking;
        protected override int MaxTokens => 1000;
        protected override string Model => "m";
        protected override decimal Temperature => 0;
        protected override string InstructionPath => string.Empty;
        protected override string[] SystemInstructionNames => [];

        protected override Task<INeuroAgentResponse> RequestInternalAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string> chatContext, CancellationToken ct) =>
            Task.FromResult<INeuroAgentResponse>(new NeuroAgentJsonResponse(new NeuroAgentAnswerResponse(answer, new(AgentType, Model), chatContext)));
    }
}
