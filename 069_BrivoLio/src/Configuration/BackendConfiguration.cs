/*
 * Base for named configuration entries in the Backend group that record the backend type to load,
 * as an assembly-qualified name, and whether it is enabled, which is true by default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;
using BelbeRix;

namespace BrivoLio.Configuration;

public abstract class BackendConfiguration : MultiConfigurationBase
{
    public const string BackendConfigurationGroupName = "Backend";

    protected BackendConfiguration(string backendTypeName, string name) : base(name, BackendConfigurationGroupName)
    {
        BackendTypeName = backendTypeName;
        IsEnabled = true;
    }

    [Display(Order = -8)]
    public string BackendTypeName { get; protected set; }

    [Display(Order = -1)]
    public bool IsEnabled { get; set; }

    /// <summary>
    /// Возвращает тип бэкенда
    /// </summary>
    public Type GetBackendType()
    {
        // Type.GetType returns null when the name cannot be resolved.
        return Type.GetType(BackendTypeName);
    }

    protected override void ApplyXmlImport(string key, string value)
    {
        switch (key)
        {
            // Only the "type" key is applied here; any other key is ignored.
            case "type":
                BackendTypeName = value;
                break;
        }
    }
}
