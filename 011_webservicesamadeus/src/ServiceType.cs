namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PackageOptionType))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class ServiceType {
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public AmountType[] Price;
        
        public ResCommonDetailType ServiceDetails;
        
        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PricingType ServicePricingType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServicePricingTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PMS_ResStatusType ReservationStatusType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReservationStatusTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceRPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceInventoryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatePlanCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InventoryBlockCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceGuaranteed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Inclusive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InclusiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Quantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Instance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID_Context;
    }
}
