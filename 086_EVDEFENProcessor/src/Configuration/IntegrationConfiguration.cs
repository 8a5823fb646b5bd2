using EVDEFEN.Configuration;
using System.ComponentModel.DataAnnotations;


namespace EVDEFEN.Processor.Configuration;

/// <summary>
/// Shared base for integration settings: the type name passed in at construction and a switch that
/// turns processing off.
/// </summary>
public abstract class IntegrationConfiguration : SoloConfigurationBase
{
    protected IntegrationConfiguration(string displayName, string internalName, string connectorTypeName) : base(displayName, internalName)
    {
        TypeName = connectorTypeName;
    }

    [Display(Order = 1)]
    public string TypeName { get; private set; }

    /// <summary>
    /// Determines if this integration actually performs any processing, or just pass-thru
    /// </summary>
    [Display(Order = 2)]
    public bool Disabled { get; set; }
}
