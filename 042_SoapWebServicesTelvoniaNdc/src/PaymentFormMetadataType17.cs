using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentFormMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRootAttribute("PaymentFormMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class PaymentFormMetadataType17 : MetadataObjectBaseType17 {
    private string customerFileReferenceField;
    private string extendedPaymentCodeField;
    private string textField;
    private string corporateContractCodeField;

    public string CustomerFileReference {
        get {
            return this.customerFileReferenceField;
        }
        set {
            this.customerFileReferenceField = value;
        }
    }

    [XmlElementAttribute(DataType="positiveInteger")]
    public string ExtendedPaymentCode {
        get {
            return this.extendedPaymentCodeField;
        }
        set {
            this.extendedPaymentCodeField = value;
        }
    }

    public string Text {
        get {
            return this.textField;
        }
        set {
            this.textField = value;
        }
    }

    public string CorporateContractCode {
        get {
            return this.corporateContractCodeField;
        }
        set {
            this.corporateContractCodeField = value;
        }
    }
}
