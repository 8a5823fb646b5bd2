/*
 * A named group of clients that holds both plain client names and ClientSummary details, with
 * attributes so either JSON library builds it through the full constructor.
 */
namespace EVDEFEN.Control.Data.OptimizationBoost;

public class OptimizationBoostGroup
{
    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public OptimizationBoostGroup(int id, string name, bool isTest, bool enabled, 
        List<string> clients, List<ClientSummary> clientSummaries)
    {
        Id = id;
        Name = name;
        IsTest = isTest;
        Enabled = enabled;
        Clients = clients;
        ClientSummaries = clientSummaries;
    }
    /// <summary>
    /// Defaults to Id -1, an empty name, IsTest true, Enabled false and two new empty lists.
    /// </summary>
    public OptimizationBoostGroup() : this(-1, string.Empty, true, false,
        new List<string>(), new List<ClientSummary>())
    {
    }

    public int Id { get; set; }
    public string Name { get; set; }
    public bool IsTest { get; set; }
    public bool Enabled { get; set; }
    public List<string> Clients { get; set; }
    public List<ClientSummary> ClientSummaries { get; set; }
}
