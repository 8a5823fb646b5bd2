using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PrimaryContact", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class PrimaryContact13
    {
        private PrimaryContactName13 nameField;
        private PrimaryContactContact13[] contactField;

        public PrimaryContactName13 Name
        {
            get { return nameField; }
            set { nameField = value; }
        }
        [XmlElement("Contact")]
        public PrimaryContactContact13[] Contact
        {
            get { return contactField; }
            set { contactField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class PrimaryContactName13
    {
        private PrimaryContactNameSurname13 surnameField;
        private PrimaryContactNameGiven13[] givenField;
        private PrimaryContactNameMiddle13[] middleField;
        private string refsField;
        private string objectMetaReferencesField;

        public PrimaryContactNameSurname13 Surname
        {
            get { return surnameField; }
            set { surnameField = value; }
        }
        [XmlElement("Given")]
        public PrimaryContactNameGiven13[] Given
        {
            get { return givenField; }
            set { givenField = value; }
        }
        [XmlElement("Middle")]
        public PrimaryContactNameMiddle13[] Middle
        {
            get { return middleField; }
            set { middleField = value; }
        }
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return refsField; }
            set { refsField = value; }
        }
        [XmlAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences
        {
            get { return objectMetaReferencesField; }
            set { objectMetaReferencesField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class PrimaryContactContact13 : KeyObjectBaseType9
    {
        private object itemField;

        [XmlElement("AddressContact", typeof(AddressContact9))]
        [XmlElement("EmailContact", typeof(EmailContact9))]
        [XmlElement("OtherContactMethod", typeof(OtherContactMethod9))]
        [XmlElement("PhoneContact", typeof(PhoneContact9))]
        public object Item
        {
            get { return itemField; }
            set { itemField = value; }
        }
    }
}
