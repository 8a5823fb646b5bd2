using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRootAttribute("PrimaryContact", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    public partial class PrimaryContact3
    {

        /// <remarks/>
        public PrimaryContactName3 Name;

        /// <remarks/>
        [XmlElementAttribute("Contact")]
        public PrimaryContactContact3[] Contact;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class PrimaryContactName3
    {

        /// <remarks/>
        public PrimaryContactNameSurname3 Surname;

        /// <remarks/>
        [XmlElementAttribute("Given")]
        public PrimaryContactNameGiven3[] Given;

        /// <remarks/>
        [XmlElementAttribute("Middle")]
        public PrimaryContactNameMiddle3[] Middle;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class PrimaryContactContact3 : KeyObjectBaseType3
    {

        /// <remarks/>
        [XmlElementAttribute("AddressContact", typeof(AddressContact3))]
        [XmlElementAttribute("EmailContact", typeof(EmailContact3))]
        [XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod3))]
        [XmlElementAttribute("PhoneContact", typeof(PhoneContact3))]
        public object Item;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "KeyObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRootAttribute("KeyObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class KeyObjectBaseType3
    {

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool PricedInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PricedIndSpecified;
    }
}
