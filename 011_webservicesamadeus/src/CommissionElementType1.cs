namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionElementType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionElementType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class CommissionElementType1
    {
        
        public string passengerType;
        
        public string indicator;
        
        public CommissionInformationType2 commissionInfo;
        
        public CommissionInformationType_6428C1 oldCommission;
        
        public decimal manualCapping;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualCappingSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class CommissionInformationType2
    {
        
        public decimal percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentageSpecified;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string vatIndicator;

        public string remitIndicator;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionInformationType_6428C", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionInformationType_6428C", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class CommissionInformationType_6428C1
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string percentage;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string vatIndicator;

        public string remitIndicator;
    }
}
