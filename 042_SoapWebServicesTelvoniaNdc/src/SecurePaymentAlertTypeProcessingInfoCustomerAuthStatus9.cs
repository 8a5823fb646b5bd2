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
    public class SecurePaymentAlertTypeProcessingInfoCustomerAuthStatus9
    {

        private string contextField;

        private string valueField;

        [XmlAttributeAttribute()]
        public string Context
        {
            get => this.contextField;
            set => this.contextField = value;
        }

        [XmlTextAttribute()]
        public string Value
        {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
