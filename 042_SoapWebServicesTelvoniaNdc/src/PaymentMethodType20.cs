using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlType(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class PaymentMethodType20
    {

        private PaymentMethodTypeMethod34[] methodField;

        [System.Xml.Serialization.XmlElement("Method")]
        public PaymentMethodTypeMethod34[] Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }
    }
}
