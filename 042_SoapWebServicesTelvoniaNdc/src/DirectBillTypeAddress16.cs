namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class DirectBillTypeAddress16 {
        
        private StructuredAddress16 structuredAddressField;
        
        private SimpleAddress16 simpleAddressField;
        
        private PaymentAddress16 paymentAddressField;
        
        public StructuredAddress16 StructuredAddress {
            get {
                return this.structuredAddressField;
            }
            set {
                this.structuredAddressField = value;
            }
        }
        
        public SimpleAddress16 SimpleAddress {
            get {
                return this.simpleAddressField;
            }
            set {
                this.simpleAddressField = value;
            }
        }
        
        public PaymentAddress16 PaymentAddress {
            get {
                return this.paymentAddressField;
            }
            set {
                this.paymentAddressField = value;
            }
        }
    }
}
