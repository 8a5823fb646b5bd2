namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PaymentCardCriteriaType1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardTypeCode;
        
        public string IssuerIdentificationNumber;
        
        public AmountType8 ChargeAmount;
        
        public decimal ChargePercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargePercentSpecified;
        
        public string CardIssuingCountryCode;
    }
}
