namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class V172_ServiceDefinitionType2 {
        
        public V172_ServiceDefinitionTypeName2 Name;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRef", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRefs", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(V172_ServiceDefinitionTypeServiceBundle2))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType30[] ItemsElementName;
        
        public ServiceEncodingType2 Encoding;
        
        public TimeLimits2 TimeLimits;
        
        public V172_ServiceDefinitionTypeFeeMethod2 FeeMethod;
        
        public ServiceDescriptionType2 Descriptions;
        
        public V172_ServiceDefinitionTypeSettlement2 Settlement;
        
        public V172_ServiceDefinitionTypeBookingInstructions2 BookingInstructions;
        
        public string ValidatingCarrier;
        
        public V172_ServiceDefinitionTypeDetail2 Detail;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ServiceDefinitionID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
    }
}
