namespace webservices.amadeus
{
    public partial class OfferType8
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;

        /// <remarks/>
        public PriceType1 TotalPrice;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public PricedOfferItemType1[] OfferItem;
    }
}
