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
[XmlType(TypeName="OrderQualiferType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
[XmlRoot("OrderQualiferType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
public partial class OrderQualiferType14 {
    private OrderKeys14 orderKeysField;
    
    public OrderKeys14 OrderKeys {
        get {
            return this.orderKeysField;
        }
        set {
            this.orderKeysField = value;
        }
    }
}
}
