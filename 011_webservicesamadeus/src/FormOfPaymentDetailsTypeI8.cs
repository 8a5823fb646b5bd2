namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class FormOfPaymentDetailsTypeI8
    {
        
        public string identification;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string creditCardCode;
        
        public string accountNumber;
        
        public string expiryDate;
        
        public string approvalCode;
        
        public string customerAccountNumber;
        
        public string paymentTimeReference;
        
        public string freetext;

        public string currencyCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketSpecificDataType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MarketSpecificDataType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class MarketSpecificDataType1
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string fopSequenceNumber;
        
        public string passengerType;
        
        public MarketSpecificDataDetailsType1 newFopsDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("extFOP")]
        public ReferencingDetailsTypeI8[] extFOP;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketSpecificDataDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MarketSpecificDataDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class MarketSpecificDataDetailsType1
    {
        
        public string cvData;
        
        public string printedFreeflow;
        
        public string reportedFreeflow;
        
        public string onoData;
        
        public string gwtData;
        
        public string chdData;
        
        public string delegationCode;
        
        public string mcoDocNumber;
        
        public string mcoCouponNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string mcoIataNumber;
        
        public string mcoPlaceOfIssue;
        
        public string mcoDateOfIssue;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string iataNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencingDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ReferencingDetailsTypeI8
    {
        
        public string referenceQualifier;

        public string dataValue;
    }
}
