namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerName", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public class TravelerName24
    {
        /// <remarks/>
        public string Surname;

        /// <remarks/>
        public string GivenName;

        /// <remarks/>
        public string Initial;

        /// <remarks/>
        public string Title;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        /// <remarks/>
        public Gender95 Gender;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;

        /// <remarks/>
        public TravelerNameNativeGivenName12 NativeGivenName;

        /// <remarks/>
        public string NativeSurname;

        /// <remarks/>
        public string NameRef;
    }
}
