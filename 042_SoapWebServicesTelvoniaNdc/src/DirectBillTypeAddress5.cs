using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public partial class DirectBillTypeAddress5 {
        
        private StructuredAddress5 structuredAddressField;
        
        private SimpleAddress5 simpleAddressField;
        
        private PaymentAddress5 paymentAddressField;
        
        /// <remarks/>
        public StructuredAddress5 StructuredAddress {
            get {
                return this.structuredAddressField;
            }
            set {
                this.structuredAddressField = value;
            }
        }
        
        /// <remarks/>
        public SimpleAddress5 SimpleAddress {
            get {
                return this.simpleAddressField;
            }
            set {
                this.simpleAddressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentAddress5 PaymentAddress {
            get {
                return this.paymentAddressField;
            }
            set {
                this.paymentAddressField = value;
            }
        }
    }
}
