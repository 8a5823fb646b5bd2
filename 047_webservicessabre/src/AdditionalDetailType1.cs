namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AdditionalDetailType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AdditionalDetailType1 {

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GuestCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuestCountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime StartDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EndDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfNights;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfNightsSpecified;
    }
}
