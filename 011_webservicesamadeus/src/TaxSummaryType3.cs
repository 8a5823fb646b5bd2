namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class TaxSummaryType3 {
        
        public AmountType8 TotalTaxAmount;
        
        public bool AllRefundableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType21[] Tax;
    }
}
