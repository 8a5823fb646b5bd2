namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalCharges", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class TotalCharges1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AmountAfterTax;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountAfterTaxSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AmountBeforeTax;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountBeforeTaxSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Changed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BalanceAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalanceAmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SupplierChangedAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplierChangedAmountSpecified;
    }
}
