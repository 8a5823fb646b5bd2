namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class CancelPenaltyAmountPercent1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxInclusive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FeesInclusive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeesInclusiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NmbrOfNights;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NmbrOfNightsSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BasisType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplyAs;
    }
}
