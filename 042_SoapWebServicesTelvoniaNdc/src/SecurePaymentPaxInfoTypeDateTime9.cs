using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentPaxInfoTypeDateTime9
    {

        private System.DateTime dateField;

        private bool dateFieldSpecified;

        private string timeField;

        private string applicationField;

        [XmlAttributeAttribute(DataType = "date")]
        public System.DateTime Date
        {
            get => this.dateField;
            set => this.dateField = value;
        }

        [XmlIgnoreAttribute()]
        public bool DateSpecified
        {
            get => this.dateFieldSpecified;
            set => this.dateFieldSpecified = value;
        }

        [XmlAttributeAttribute()]
        public string Time
        {
            get => this.timeField;
            set => this.timeField = value;
        }

        [XmlAttributeAttribute()]
        public string Application
        {
            get => this.applicationField;
            set => this.applicationField = value;
        }
    }
}
