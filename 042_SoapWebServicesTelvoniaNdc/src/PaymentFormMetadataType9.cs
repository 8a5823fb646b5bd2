using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PaymentFormMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PaymentFormMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class PaymentFormMetadataType9 : MetadataObjectBaseType9 {
        private string customerFileReferenceField;

        private string extendedPaymentCodeField;

        private string textField;

        private string corporateContractCodeField;


        /// <remarks/>
        public string CustomerFileReference {
            get {
                return this.customerFileReferenceField;
            }
            set {
                this.customerFileReferenceField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string ExtendedPaymentCode {
            get {
                return this.extendedPaymentCodeField;
            }
            set {
                this.extendedPaymentCodeField = value;
            }
        }

        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        /// <remarks/>
        public string CorporateContractCode {
            get {
                return this.corporateContractCodeField;
            }
            set {
                this.corporateContractCodeField = value;
            }
        }
    }
}
