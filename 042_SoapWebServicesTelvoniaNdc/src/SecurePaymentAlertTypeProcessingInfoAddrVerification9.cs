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
    public class SecurePaymentAlertTypeProcessingInfoAddrVerification9
    {

        private string codeField;

        private string textField;

        private bool invalidIndField;

        private bool invalidIndFieldSpecified;

        private bool noMatchIndField;

        private bool noMatchIndFieldSpecified;

        [XmlAttributeAttribute()]
        public string Code
        {
            get => this.codeField;
            set => this.codeField = value;
        }

        [XmlAttributeAttribute()]
        public string Text
        {
            get => this.textField;
            set => this.textField = value;
        }

        [XmlAttributeAttribute()]
        public bool InvalidInd
        {
            get => this.invalidIndField;
            set => this.invalidIndField = value;
        }

        [XmlIgnoreAttribute()]
        public bool InvalidIndSpecified
        {
            get => this.invalidIndFieldSpecified;
            set => this.invalidIndFieldSpecified = value;
        }

        [XmlAttributeAttribute()]
        public bool NoMatchInd
        {
            get => this.noMatchIndField;
            set => this.noMatchIndField = value;
        }

        [XmlIgnoreAttribute()]
        public bool NoMatchIndSpecified
        {
            get => this.noMatchIndFieldSpecified;
            set => this.noMatchIndFieldSpecified = value;
        }
    }
}
