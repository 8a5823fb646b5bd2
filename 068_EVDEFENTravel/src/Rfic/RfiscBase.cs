namespace EVDEFEN.Travel.Rfic;

/// <summary>
/// Base class for the different RFISCs
/// </summary>
public abstract class RfiscBase
{
    /// <summary>
    /// Reason For Issuance Code
    /// </summary>
    public abstract string ReasonForIssuanceCode { get; }

    /// <summary>
    /// instantiating the RFISC base class.
    /// </summary>
    /// <remarks>
    /// Made as protected to prevent instantiation outside from the this class or derived classes
    /// </remarks>
    /// <param name="rfisc"> RFISC code to be determined </param>
    /// <param name="groupCode"> Group code </param>
    /// <param name="groupName"> Group name </param>
    /// <param name="subGroupCode"> SubGroup code </param>
    /// <param name="subGroupName"> SubGroup name </param>
    /// <param name="description1Code"> Description 1 code </param>
    /// <param name="description1"> Description 1 text </param>
    /// <param name="description2Code"> Description 2 code </param>
    /// <param name="description2"> Description 2 text </param>
    /// <param name="commercialName"> Commercial name </param>
    protected RfiscBase(string rfisc, string? groupCode, string? groupName, string? subGroupCode, string? subGroupName, string? description1Code, string? description1, string? description2Code, string? description2, string? commercialName)
    {
        // RFISC is the lookup key. The descriptive fields are stored as given and are null only on
        // the code-only constructor path.
        GroupCode = groupCode;    
        GroupName = groupName;
        SubGroupCode = subGroupCode;
        SubGroupName = subGroupName;
        Description1Code = description1Code;
        Description1 = description1;    
        Description2Code = description2Code;
        Description2 = description2;
        CommercialName = commercialName;
        RFISC = rfisc;
    }
    
    /// <summary>
    /// Parse value or return null
    /// </summary>
    protected static int? SmartParseNullableInt(string value)
    {
        // Parsing uses the current culture and only accepts whole numbers, so "23.5" or a value
        // beyond int range returns null instead of throwing.
        if (string.IsNullOrWhiteSpace(value)) return null;
        if (int.TryParse(value, out var r)) return r;
        return null;
    }

    /// <summary>
    /// The first part of the RFISC 
    /// </summary>
    public string? GroupCode { get; }

    /// <summary>
    /// Group name
    /// </summary>
    public string? GroupName { get; }

    /// <summary>
    /// The subgroup code drives the baggage category in GetOptionalServiceTypeFromRfic, where the
    /// comparison is exact and case-sensitive.
    /// </summary>
    public string? SubGroupCode { get; }
    public string? SubGroupName { get; }
    public string? Description1Code { get; }
    public string? Description1 { get; } 
    public string? Description2Code { get; }
    public string? Description2 { get; }
    public string? CommercialName { get; }
    /// <summary>
    /// RFISC is the dictionary key when a table is loaded, so it has to be unique within each file.
    /// </summary>
    public string? RFISC { get; }

}
