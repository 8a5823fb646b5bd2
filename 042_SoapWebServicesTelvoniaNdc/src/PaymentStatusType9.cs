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
    [XmlTypeAttribute(TypeName = "PaymentStatusType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PaymentStatusType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class PaymentStatusType9
    {

        private string statusCodeField;

        private PaymentStatusTypeIncompletePayment9 incompletePaymentField;

        [XmlElementAttribute(DataType = "token")]
        public string StatusCode
        {
            get => this.statusCodeField;
            set => this.statusCodeField = value;
        }

        public PaymentStatusTypeIncompletePayment9 IncompletePayment
        {
            get => this.incompletePaymentField;
            set => this.incompletePaymentField = value;
        }
    }
}
