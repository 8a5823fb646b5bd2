#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public class Offer {
        
        public string CommercialName;
        
        public string OfferName;
        
        public string OfferItemId;
        
        public string TravellerID;
        
        public Price Price;
        
        public BasePrice BasePrice;
        
        public Deal Deal;
        
        public string FeeWaiverRuleId;

        public string EntitlementRuleId;

        [System.Xml.Serialization.XmlElementAttribute("Annotation")]
        public KeyValuePair[] Annotation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public string[] OfferCharacteristics;
        
        public string OfferBanner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool entitledInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitledIndSpecified;
    }
}
#pragma warning restore 1591
