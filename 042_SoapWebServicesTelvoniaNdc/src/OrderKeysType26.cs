using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OrderKeysType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("OrderKeysType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class OrderKeysType26
{
    private OrderID16 orderIDField;

    private OrderKeysTypeAssociatedID16[] associatedIDsField;

    private string refsField;

    public OrderID16 OrderID
    {
        get { return orderIDField; }
        set { orderIDField = value; }
    }

    [XmlArrayItem("AssociatedID", IsNullable = false)]
    public OrderKeysTypeAssociatedID16[] AssociatedIDs
    {
        get { return associatedIDsField; }
        set { associatedIDsField = value; }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get { return refsField; }
        set { refsField = value; }
    }
}
