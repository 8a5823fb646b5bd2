using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    public class VoucherName14
    {
        private VoucherNameSurname14 surnameField;

        private VoucherNameGiven14[] givenField;

        private string titleField;

        private object surnameSuffixField;

        private VoucherNameMiddle14[] middleField;

        private string refsField;

        private string objectMetaReferencesField;

        public VoucherNameSurname14 Surname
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

        [XmlElementAttribute("Given")]
        public VoucherNameGiven14[] Given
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

        [XmlElementAttribute("Middle")]
        public VoucherNameMiddle14[] Middle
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

        [XmlAttributeAttribute(DataType="IDREFS")]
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

        [XmlAttributeAttribute(DataType="IDREFS")]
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
