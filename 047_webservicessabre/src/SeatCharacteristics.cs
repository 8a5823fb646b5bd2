namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/seats/v03")]
    [System.Xml.Serialization.XmlRootAttribute("SeatCharacteristics", Namespace="http://services.sabre.com/merch/seats/v03", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatCharacteristics
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Characteristic", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SeatCharacteristicsCharacteristic[] Characteristic;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/merch/seats/v03")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatCharacteristicsCharacteristic
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TranslatedName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AbbreviatedName;
    }
}
