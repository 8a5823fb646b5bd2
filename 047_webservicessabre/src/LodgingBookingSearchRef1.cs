namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LodgingBookingSearchRef", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LodgingBookingSearchRef1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfoSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Email;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastName;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime CreationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime StayStartDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StayStartDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime StayEndDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StayEndDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateKey;
    }
}
