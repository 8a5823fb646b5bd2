using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderCommissionRemarksRemark
    {

        private bool displayIndField;

        private bool displayIndFieldSpecified;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisplayInd
        {
            get
            {
                return this.displayIndField;
            }
            set
            {
                this.displayIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified
        {
            get
            {
                return this.displayIndFieldSpecified;
            }
            set
            {
                this.displayIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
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
