/*
 * A client's name with enabled and test flags, plus five nullable yes/no properties where null
 * leaves the answer unknown.
 */
namespace EVDEFEN.Control.Data.OptimizationBoost;

public class ClientSummary
{
    public ClientSummary(string name, bool? hasAmadeus, bool? hasSabre, bool? hasGalileo,
        bool? hasTelvonia, bool? hasIxtarel, bool enabled, bool isTest)
    {
        Name = name;
        HasAmadeus = hasAmadeus;
        HasSabre = hasSabre;
        HasGalileo = hasGalileo;
        HasTelvonia = hasTelvonia;
        HasIxtarel = hasIxtarel;
        Enabled = enabled;
        IsTest = isTest;
    }
    
    /// <summary>
    /// Chains to the main constructor with an empty name, all five nullable flags null and both
    /// plain flags false.
    /// </summary>
    public ClientSummary() : this(string.Empty, null, null, 
        null, null, null, false, false)
    {
        
    }

    public string Name { get; set; }
    public bool? HasAmadeus { get; set; }
    public bool? HasSabre { get; set; }
    public bool? HasGalileo { get; set; }
    public bool? HasTelvonia { get; set; }
    public bool? HasIxtarel { get; set; }
    public bool Enabled { get; set; }
    public bool IsTest { get; set; }
}
