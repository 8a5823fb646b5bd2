namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.RelatedDoc.Payment", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteRelatedDocPayment
    {
        public AmountPattern Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Card", typeof(PaymentCredit))]
        [System.Xml.Serialization.XmlElementAttribute("NumberOrDetail", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Virtual", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
}
