namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommissionType", Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = true)]
    public partial class CommissionType56
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType52 Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}
