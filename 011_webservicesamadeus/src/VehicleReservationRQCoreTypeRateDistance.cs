namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VehicleReservationRQCoreTypeRateDistance {
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool Unlimited;
        
        [System.Xml.Serialization.XmlAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public DistanceUnitNameType1 DistUnitName;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DistUnitNameSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public VehiclePeriodUnitNameType VehiclePeriodUnitName;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool VehiclePeriodUnitNameSpecified;
    }
}
