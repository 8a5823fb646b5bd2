/*
 * Attribute that tags an incident-data property with a title, a database type, a description and
 * display settings such as order, column span, auto width and error styling. It can be applied
 * once per property and is inherited by overrides.
 */
using System.Data;
using EVDEFEN.Guard;

namespace BrivoLio.Incidents;

[AttributeUsage(
	AttributeTargets.Property,
	AllowMultiple = false,
	Inherited = true
)]
public class IncidentDataAttribute : Attribute
{
    #region Arguments

    /// <summary>
    /// Without arguments, DisplayOrder is 100 and DisplayColumnsAmount is 12; the other flags
    /// default to false and Description to an empty string.
    /// </summary>
    public IncidentDataAttribute
	(
		string title,
		DbType dataType,
		string description = "",
		bool hideFromSearch = false,
		bool isPacked = false,
		int displayOrder = 100,
		int displayColumnsAmount = 12,
		bool autoWidth = false,
		bool showAsError = false
	)
    {
	    Title = title;
	    DataType = dataType;
	    AutoWidth = autoWidth;
	    Description = description;
	    HideFromSearch = hideFromSearch;
	    IsPacked = isPacked;
	    DisplayOrder = displayOrder;
	    DisplayColumnsAmount = displayColumnsAmount;
	    ShowAsError = showAsError;
    }
    #endregion

    public string Title { get; }

    public DbType DataType { get; }
	    
    public string Description { get; }
	    
    public bool HideFromSearch { get; }
	    
    public bool IsPacked { get; }
	    
    /// <summary>
    /// The only property that can still be changed after construction.
    /// </summary>
    public int DisplayOrder { get; set; }
	    
    public int DisplayColumnsAmount { get; }

	public bool AutoWidth { get; }
	
	public bool ShowAsError { get; }
}
