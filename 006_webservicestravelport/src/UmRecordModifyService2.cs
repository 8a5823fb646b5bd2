namespace webservices.travelport {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class PassiveAdd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupplierLocator", typeof(SupplierLocator1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ThirdPartyInformation", typeof(ThirdPartyInformation), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark3), Namespace="http://www.travelport.com/schema/passive_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("PassiveRemark", typeof(PassiveRemark), Namespace="http://www.travelport.com/schema/passive_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("PassiveSegment", typeof(PassiveSegment), Namespace="http://www.travelport.com/schema/passive_v53_0")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class PassiveDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElement Element;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
}
