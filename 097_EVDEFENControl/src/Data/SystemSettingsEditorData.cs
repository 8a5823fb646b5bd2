/*
 * Editable view of a SystemSettingsEditorConfiguration with caller-supplied IsExist and IsUsed
 * flags. GetConfiguration rebuilds the configuration from the five settings fields and drops both
 * flags.
 */
using BrivoLio.Configuration;

namespace EVDEFEN.Control.Data;

public class SystemSettingsEditorData
{
    public SystemSettingsEditorData()
    {

    }

    public SystemSettingsEditorData ( SystemSettingsEditorConfiguration cfg, bool exist, bool used )
    {
        Name = cfg.Name;
        Group = cfg.Group;
        TypeName = cfg.TypeName;
        Visible = cfg.Visible;
        // The configuration's ResourceTypeName maps to ResourceType.
        ResourceType = cfg.ResourceTypeName;
        IsExist = exist;
        IsUsed = used;
    }

    public string Name { get; set; } = "";

    public string Group { get; set; } = "";

    public string TypeName { get; set; } = "";

    public bool Visible { get; set; }

    public string ResourceType { get; set; } = "";

    public bool IsExist { get; set; }

    public bool IsUsed { get; set; }

    public SystemSettingsEditorConfiguration GetConfiguration ()
    {
        return new SystemSettingsEditorConfiguration ( Name, Group, TypeName, Visible, ResourceType );
    }
}
