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
    public class PaymentStatusTypeIncompletePayment9
    {

        private string statusCodeField;

        private Associations9 associationsField;

        private Remarks9 remarksField;

        public string StatusCode
        {
            get => this.statusCodeField;
            set => this.statusCodeField = value;
        }

        public Associations9 Associations
        {
            get => this.associationsField;
            set => this.associationsField = value;
        }

        public Remarks9 Remarks
        {
            get => this.remarksField;
            set => this.remarksField = value;
        }
    }
}
