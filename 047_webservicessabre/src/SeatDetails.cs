namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/seats/v03")]
    [System.Xml.Serialization.XmlRootAttribute("SeatDetails", Namespace="http://services.sabre.com/merch/seats/v03", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatDetails
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] SeatNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SeatAllowedIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SeatChargeableIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EntitlementRuleId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FeeWaiverRuleId;
    }
}
