/*
 * Holds editor metadata for a setting property as plain settable values: its placement and order,
 * how it is edited and formatted, its constraints and a hint.
 */
using System;
using EVDEFEN.Configuration;

namespace BrivoLio.Attributes;

[AttributeUsage(AttributeTargets.Property, Inherited = true)]
public class EditableSettingAttribute : Attribute
{
    public string Category { get; set; }
    
    public string Group { get; set; }
    
    public string GroupOrder { get; set; }
    
    public string Order { get; set; }

    public bool IsChild { get; set; }
    
    public EditableSettingTypeEnum EditType { get; set; }
    
    public string UnderlyingType { get; set; }

    public bool UpperCase { get; set; }

    public string FormatString { get; set; }
    
    public string Constraints { get; set; }
    
    public bool NeedMidOffice { get; set; }
    
    public string Hint { get; set; }
}
