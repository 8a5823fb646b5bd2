namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public partial class PrimaryContact13
    {

        public PrimaryContactName13 Name;

        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public PrimaryContactContact13[] Contact;

        #region Constructors
        public PrimaryContact13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    public partial class PrimaryContactName13
    {

        public PrimaryContactNameSurname13 Surname;

        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public PrimaryContactNameGiven13[] Given;

        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public PrimaryContactNameMiddle13[] Middle;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;

        #region Constructors
        public PrimaryContactName13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    public partial class PrimaryContactContact13 : KeyObjectBaseType13
    {

        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact13))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact13))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact13))]
        public object Item;

        #region Constructors
        public PrimaryContactContact13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "KeyObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("KeyObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public partial class KeyObjectBaseType13
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricedIndSpecified;

        #region Constructors
        public KeyObjectBaseType13()
        {
        }
        #endregion
    }
}
