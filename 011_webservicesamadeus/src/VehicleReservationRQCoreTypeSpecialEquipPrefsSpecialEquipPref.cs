namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class VehicleReservationRQCoreTypeSpecialEquipPrefsSpecialEquipPref {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string EquipType;
        
        [System.Xml.Serialization.XmlAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public PreferLevelType1 PreferLevel;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool PreferLevelSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public ActionType Action;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ActionSpecified;
    }
}
