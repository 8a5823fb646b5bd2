namespace EVDEFEN.Travel.Rfic;

/// <summary>
/// Financial Impact RFISC class
/// </summary>
public class FinancialImpactRfisc : RfiscBase
{       
    /// <summary>
    /// RFIC D is Financial Impact
    /// </summary>
    public override string ReasonForIssuanceCode => "D";

    /// <summary>
    /// Private constructor to prevent instantiation from the outside of the class.
    /// </summary>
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
    private FinancialImpactRfisc(string rfisc, string groupCode, string groupName, string subGroupCode, string subGroupName, string description1Code, string description1, string description2Code, string description2, string commercialName) :
            base(rfisc, groupCode, groupName, subGroupCode, subGroupName, description1Code, description1, description2Code, description2, commercialName)
    {
    }

    /// <summary>
    /// Method to create a FinancialImpactRfisc object.
    /// </summary>
    public static RfiscBase CreateRfiscItem(string[] args)
            => new FinancialImpactRfisc(args[0].Trim(), args[1].Trim(), args[2].Trim(), args[3].Trim(), args[4].Trim(), args[5].Trim(), args[6].Trim(), args[7].Trim(), args[8].Trim(), args[9].Trim());
}
