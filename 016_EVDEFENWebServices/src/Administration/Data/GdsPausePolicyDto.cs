using System;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Administration.Data;

/// <summary>
/// Represents a Data Transfer Object (DTO) for operations execution policy in a Gds.
/// </summary>
[Serializable]
public class GdsPausePolicyDto
{
    #region CONSTRUCTORS

    public GdsPausePolicyDto()
    {
    }

    public GdsPausePolicyDto(GdsPausePolicy gdsPausePolicy)
    {
        Operation = gdsPausePolicy.Operation;
        // A carrier type of zero that has a carrier list is shown as "OneFrom"; every other value,
        // including zero with no carriers, uses the enum name.
        CarrierType = gdsPausePolicy.CarrierType == 0 && gdsPausePolicy.CarriersString.IsNotEmpty()
            ? "OneFrom"
            : gdsPausePolicy.CarrierType.ToString();
        CarriersString = gdsPausePolicy.CarriersString;
        DelaySeconds = gdsPausePolicy.DelaySeconds;
    }

    #endregion

    /// <summary>
    /// GDS operation to execute.
    /// </summary>
    public GdsOperationType Operation { get; set; }

    /// <summary>
    /// Carrier type.
    /// </summary>
    public string CarrierType { get; set; }

    /// <summary>
    /// Carriers.
    /// </summary>
    public string CarriersString { get; set; }

    /// <summary>
    /// GDS opration delay in seconds.
    /// </summary>
    public int DelaySeconds { get; set; }
}
