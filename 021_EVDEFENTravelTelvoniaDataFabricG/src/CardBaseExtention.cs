/*
 * Returns a fixed billing address for two specific card Ids and null for any other card. The
 * address parts are carried by BillingAddressType.
 */
using System.Runtime.Serialization;
using BrivoLio;
using VCard;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public static class CardBaseExtention
{
    /// <summary>
    /// Casts to PersistentObject to read Id and compares it by exact, case-sensitive string
    /// equality; callers must handle the null result.
    /// </summary>
    public static BillingAddressType? GetBillingAddress(this CardBase cardBase)
        => ((PersistentObject)cardBase).Id == "0846f88c-dfd5-41b3-870f-c8298532acdf" ? new()
        {
            Street = "432 NAMNLOSGATA",
            CityName = "STOCKHOLM",
            StateProv = "ST",
            PostalCode = "456321",
            CountryCode = "SE"
        }
        : ((PersistentObject)cardBase).Id == "0846f88b-dfd4-41b2-870e-c8298532acde" ? new()
        {
            Street = "123 STREET Billing",
            CityName = "MIAMI",
            StateProv = "FL",
            PostalCode = "12356",
            CountryCode = "US",
        }
        : null;
}

/// <summary>
/// Plain holder of the address parts; each one may be null.
/// </summary>
public class BillingAddressType
{
    [DataMember]
    public string? Street { get; set; }
    [DataMember]
    public string? CityName { get; set; }
    [DataMember]
    public string? StateProv { get; set; }
    [DataMember]
    public string? PostalCode { get; set; }
    [DataMember]
    public string? CountryCode { get; set; }
}
