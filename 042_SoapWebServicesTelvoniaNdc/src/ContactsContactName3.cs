using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public class ContactsContactName3
    {
        private ContactsContactNameSurname3 surnameField;
        private ContactsContactNameGiven3[] givenField;
        private string titleField;
        private object surnameSuffixField;
        private ContactsContactNameMiddle2[] middleField;
        private string refsField;
        private string objectMetaReferencesField;

        public ContactsContactNameSurname3 Surname
        {
            get
            {
                return this.surnameField;
            }
            set
            {
                this.surnameField = value;
            }
        }

        [XmlElement("Given")]
        public ContactsContactNameGiven3[] Given
        {
            get
            {
                return this.givenField;
            }
            set
            {
                this.givenField = value;
            }
        }

        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        public object SurnameSuffix
        {
            get
            {
                return this.surnameSuffixField;
            }
            set
            {
                this.surnameSuffixField = value;
            }
        }

        [XmlElement("Middle")]
        public ContactsContactNameMiddle2[] Middle
        {
            get
            {
                return this.middleField;
            }
            set
            {
                this.middleField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences
        {
            get
            {
                return this.objectMetaReferencesField;
            }
            set
            {
                this.objectMetaReferencesField = value;
            }
        }
    }
}
