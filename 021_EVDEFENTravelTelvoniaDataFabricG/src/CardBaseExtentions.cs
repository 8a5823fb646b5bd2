/*
 * Supplies a billing address for a card by matching its Id against two fixed identifier strings.
 * Each match builds a new address with all five fields set, and any other Id yields null.
 */
using System.Runtime.Serialization;
using BrivoLio;
using VCard;


namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public static class CardBaseExtention
    {
        /// <summary>
        /// The comparison is ordinal and case-sensitive, so an Id that differs only in letter case,
        /// or a null Id, falls through to null. A null cardBase throws NullReferenceException when
        /// Id is read.
        /// </summary>
        public static BillingAddressType GetBillingAddress(this CardBase cardBase)
        {
            if (cardBase.Id == "0846f88c-dfd5-41b3-870f-c8298532acdf")
                return new BillingAddressType()
                {
                    Street = "432 NAMNLOSGATA",
                    CityName = "STOCKHOLM",
                    StateProv = "ST",
                    PostalCode = "456321",
                    CountryCode = "SE"
                };
            if (cardBase.Id == "0846f88b-dfd4-41b2-870e-c8298532acde")
                return new BillingAddressType()
                {
                    Street = "123 STREET Billing",
                    CityName = "MIAMI",
                    StateProv = "FL",
                    PostalCode = "12356",
                    CountryCode = "US"
                };

            return null;
        }
    }
    public class BillingAddressType
    {
        [DataMember]
        public string Street { get; set; }
        [DataMember]
        public string CityName { get; set; }
        [DataMember]
        public string StateProv { get; set; }
        [DataMember]
        public string PostalCode { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
    }

}
