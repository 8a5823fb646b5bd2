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
[XmlType(TypeName="OrderKeysType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
[XmlRoot("OrderKeysType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
public partial class OrderKeysType24 {
    private OrderID14 orderIDField;
    
    private OrderKeysTypeAssociatedID14[] associatedIDsField;
    
    private string refsField;
    
    public OrderID14 OrderID {
        get {
            return this.orderIDField;
        }
        set {
            this.orderIDField = value;
        }
    }
    
    [XmlArrayItem("AssociatedID", IsNullable=false)]
    public OrderKeysTypeAssociatedID14[] AssociatedIDs {
        get {
            return this.associatedIDsField;
        }
        set {
            this.associatedIDsField = value;
        }
    }
    
    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
}
