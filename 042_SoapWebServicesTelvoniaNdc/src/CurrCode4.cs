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
    [XmlRoot("CurrCode", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class CurrCode4
    {
        private string idField;
        private string metadataField;
        private string refsField;
        private string applicationField;
        private int numberOfDecimalsField;
        private bool numberOfDecimalsFieldSpecified;
        private string valueField;

        [XmlAttribute(DataType = "ID")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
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

        [XmlAttribute()]
        public string application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
        
        [XmlAttribute()]
        public int NumberOfDecimals
        {
            get
            {
                return this.numberOfDecimalsField;
            }
            set
            {
                this.numberOfDecimalsField = value;
            }
        }
        
        [XmlIgnore()]
        public bool NumberOfDecimalsSpecified
        {
            get
            {
                return this.numberOfDecimalsFieldSpecified;
            }
            set
            {
                this.numberOfDecimalsFieldSpecified = value;
            }
        }
        
        [XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
