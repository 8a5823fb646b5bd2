namespace EVDEFEN.Travel.Rfic;

/// <summary>
/// Individual Airline Use RFISC class
/// </summary>
public class IndividualAirlineUseRfisc : RfiscBase
{   
    /// <summary>
    /// RFIC I is Individual Airline Use
    /// </summary>
    public override string ReasonForIssuanceCode => "I";

    /// <summary>
    /// public constructor to allow creating a RfiscBase object.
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
    public IndividualAirlineUseRfisc(string rfisc, string groupCode, string groupName, string subGroupCode, string subGroupName, string description1Code, string description1, string description2Code, string description2, string commercialName) :
            base(rfisc, groupCode, groupName, subGroupCode, subGroupName, description1Code, description1, description2Code, description2, commercialName)
    {
    }

    /// <summary>
    /// public constructor to allow creating an IndividualAirlineUseRfisc object with only the RFISC code.
    /// </summary>
    public IndividualAirlineUseRfisc(string rficSubcode) : base(rficSubcode, null,null,null,null,null,null,null,null,null)
    {           
    }

}
