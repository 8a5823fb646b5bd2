/*
 * Carries one carrier ban of an office to and from the client, using the DataContract names below.
 * It is filled from a stored CarrierOptimizationBan, and ApplyBannedCarriersChanges reads
 * IsDeleted to pick which bans to remove.
 */
using System;
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Offices.Data;

[DataContract]
public class OfficeBannedCarrier
{
    public OfficeBannedCarrier()
    {
    }

    public OfficeBannedCarrier(CarrierOptimizationBan carrierOptimizationBan)
    {
        Id = carrierOptimizationBan.Id;
        CarrierCode = carrierOptimizationBan.CarrierCode;
        Reason = carrierOptimizationBan.BanReason;
        BanStart = carrierOptimizationBan.BanStartUtc;
        BanEnd = carrierOptimizationBan.BanEndUtc;
    }

    [DataMember(Name = "id")] 
    public string Id { get; set; }
    
    [DataMember(Name = "carrierCode")]
    public string CarrierCode { get; set; }
    
    [DataMember(Name = "reason")]
    public string Reason { get; set; }
    
    [DataMember(Name = "banStart")]
    public DateTime BanStart { get; set; }
    
    [DataMember(Name = "banEnd")]
    public DateTime BanEnd { get; set; }
    
    /// <summary>
    /// The converting constructor does not set this, so it starts false. Only entries where it is
    /// true lead to a delete.
    /// </summary>
    [DataMember(Name = "isDeleted")]
    public bool IsDeleted { get; set; }
}
