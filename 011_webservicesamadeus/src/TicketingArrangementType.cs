namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketingArrangementType {
        
        [System.Xml.Serialization.XmlElementAttribute("sitaAddress")]
        public string[] sitaAddress;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passengerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketingArrangementTypeTKType TKType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime time;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string officeId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string freetext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionFlag;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string electronicTicketFlag;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string airlineCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string queueNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string queueCategory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string printOptions;
    }
}
