namespace webservices.amadeus
{
    using System.Xml.Serialization;
        
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("V172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class V172_OfferType11 {
        
        public V172_OfferTypeParameters11 Parameters;
        
        public string ValidatingCarrier;
        
        public OfferTimeLimitSetType21 TimeLimits;
        
        public V172_OfferTypeTotalPrice11 TotalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("DescriptionReferences", DataType="token")]
        public string[] DescriptionReferences;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureRef;
        
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosureRefs", DataType="token")]
        public string[] BagDisclosureRefs;
        
        public OfferV172_PenaltyType11 Penalty;
        
        public Match11 Match;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedDateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID;
    }
}
