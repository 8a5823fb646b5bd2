namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LodgingTaxesType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LodgingTaxesType1 {

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public LodgingTaxesTypeTax1[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
    }
}
