namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0", IsNullable=false)]
    public class Vehicle {
        public typePolicyCodesList PolicyCodesList;
        public VehicleRate VehicleRate;
        [System.Xml.Serialization.XmlElementAttribute("MediaItem", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public MediaItem1[] MediaItem;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AirConditioning;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleTransmission TransmissionType;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleClass VehicleClass;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVehicleCategory Category;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDoorCount DoorCount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoorCountSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CounterLocationCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocationKey;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorName;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateVendor;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeFuel FuelType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FuelTypeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AcrissVehicleCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnAtPickup;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnAtPickupSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InPolicy;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InPolicySpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PolicyCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyCodeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PreferredOption;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferredOptionSpecified;
        public Vehicle() {
        }
    }
}
