using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
public partial class PaymentProcessTypePromotion14 : PromotionType14 {
    private Associations14 associationsField;
    
    public Associations14 Associations {
        get {
            return this.associationsField;
        }
        set {
            this.associationsField = value;
        }
    }
}
}
