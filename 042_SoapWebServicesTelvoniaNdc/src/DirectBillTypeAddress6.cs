using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class DirectBillTypeAddress6
    {

        private StructuredAddress6 structuredAddressField;

        private SimpleAddress6 simpleAddressField;

        private PaymentAddress6 paymentAddressField;

        /// <remarks/>
        public StructuredAddress6 StructuredAddress
        {
            get
            {
                return this.structuredAddressField;
            }
            set
            {
                this.structuredAddressField = value;
            }
        }

        /// <remarks/>
        public SimpleAddress6 SimpleAddress
        {
            get
            {
                return this.simpleAddressField;
            }
            set
            {
                this.simpleAddressField = value;
            }
        }

        /// <remarks/>
        public PaymentAddress6 PaymentAddress
        {
            get
            {
                return this.paymentAddressField;
            }
            set
            {
                this.paymentAddressField = value;
            }
        }
    }
}
