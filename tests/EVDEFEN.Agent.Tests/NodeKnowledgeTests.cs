using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Memory;
using EVDEFEN.Agent.Schemes.Memory.Data;
using Xunit;

namespace EVDEFEN.Agent.Tests;

public class NodeKnowledgeTests
{
    /// <summary>
    /// What the scheme assistants know of a node comes from the knowledge store: the stored AI
    /// description of the node type and the examples harvested for that type (and no other), each
    /// example kept once by its description.
    /// </summary>
    [Fact]
    public async Task Knowledge_of_a_node_holds_its_stored_description_and_its_own_examples()
    {
        await using var openSearch = await OpenSearch.StandIn.StartAsync(0);
        Environment.SetEnvironmentVariable("OPENSEARCH_URL", openSearch.Urls.First());
        var store = new OpenSearchService();
        store.EnsureExampleIndexExists();
        store.AddNodeDescription(new NodeDescription { NodeType = "SendEmailStep", Description = "Sends the booking's e-mail." });
        foreach (var (type, description) in new[] { ("SendEmailStep", "Mail the itinerary"), ("SendEmailStepEx", "Mail the invoice"), ("QueuePlaceStep", "Queue to 50") })
            await store.AddNodeExampleAsync(new NodeExample { NodeType = type, Description = description, Properties = "{}" });

        var knowledge = new NodeKnowledge(NodeKind.Step, "SendEmailStep") { HasProperties = true };
        knowledge.Initialize();

        Assert.Equal("Sends the booking's e-mail.", knowledge.AIDescription);
        Assert.Null(knowledge.BriefAIDescription);
        Assert.Equal(["Mail the itinerary"], knowledge.Examples.Select(e => e.Description));
        Assert.True(store.IsExampleExists("Mail the invoice"));
    }
}
