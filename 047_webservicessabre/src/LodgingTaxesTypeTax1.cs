namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LodgingTaxesTypeTax1 {

        public LodgingTaxesTypeTaxTaxDescription1 TaxDescription;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
    }
}
