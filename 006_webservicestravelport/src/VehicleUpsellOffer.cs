#pragma warning disable 1591

namespace webservices.travelport {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/util_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/util_v53_0", IsNullable=false)]
    public class VehicleUpsellOffer {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AirConditioning;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleTransmission TransmissionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleClass VehicleClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleCategory Category;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDoorCount DoorCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoorCountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeRateCategory RateCategory;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateCategorySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeFuel FuelType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FuelTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus1 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;

    }
}
