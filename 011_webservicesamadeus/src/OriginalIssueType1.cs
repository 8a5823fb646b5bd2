namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class OriginalIssueType1
    {
        
        public string passengerType;
        
        public string voucherIndicator;
        
        [System.Xml.Serialization.XmlElementAttribute("issue")]
        public IssueInformationType1[] issue;
        
        public decimal baseFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseFareSpecified;
        
        public decimal totalTax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalTaxSpecified;
        
        public decimal penalty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool penaltySpecified;
        
        public string freeflow;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IssueInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IssueInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class IssueInformationType1
    {
        
        public string airlineCode;
        
        public string documentNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string documentCD;
        
        public string coupon1;
        
        public string coupon2;
        
        public string coupon3;
        
        public string coupon4;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lastConjunction;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string exchangeDocumentCD;
        
        public string lastConjunction1;
        
        public string lastConjunction2;
        
        public string lastConjunction3;
        
        public string lastConjunction4;
        
        public string cityCode;
        
        public string dateOfIssue;
        
        public string iataNumber;
        
        public string currency;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
    }
}
