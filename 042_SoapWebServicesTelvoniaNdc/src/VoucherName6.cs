using System;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class VoucherName6
    {

        private VoucherNameSurname6 surnameField;

        private VoucherNameGiven6[] givenField;

        private string titleField;

        private object surnameSuffixField;

        private VoucherNameMiddle6[] middleField;

        private string refsField;

        private string objectMetaReferencesField;

        /// <remarks/>
        public VoucherNameSurname6 Surname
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public VoucherNameGiven6[] Given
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public VoucherNameMiddle6[] Middle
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
