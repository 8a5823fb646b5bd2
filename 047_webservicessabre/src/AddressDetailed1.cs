namespace webservices.sabre {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Address.Detailed", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Address.Detailed", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class AddressDetailed1 {
        
        [System.Xml.Serialization.XmlElementAttribute("Building")]
        public Building2[] Building;
        
        public Street2 Street;

        public string City;

        public string County;

        public string StateProv;

        public string Country;
        
        public string PostalCode;
    }

#if false // repeats: Building2 stands again in OTA_TypesAndMessages.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Building", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Building", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class Building2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BldgNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Street", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Street", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class Street2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StreetNmbrSuffix;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StreetDirection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuralRouteNmbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PO_Box;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
