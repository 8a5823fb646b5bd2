namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingCarrierDesignatorType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingCarrierDesignatorType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class TicketingCarrierDesignatorType1
    {
        
        public string passengerType;
        
        public TicketingCarrierType1 carrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingCarrierType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingCarrierType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class TicketingCarrierType1
    {
        
        public string airlineCode;
        
        public string optionInfo;
        
        public string printerNumber;

        public string language;
    }
}
