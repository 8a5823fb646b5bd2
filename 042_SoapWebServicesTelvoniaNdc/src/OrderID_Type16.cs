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
[XmlType(TypeName = "OrderID_Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("OrderID_Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class OrderID_Type16
{
    private string refsField;

    private string objectMetaReferencesField;

    private string ownerField;

    private string webAddressIDField;

    private OrderID_TypeOwnerType16 ownerTypeField;

    private bool ownerTypeFieldSpecified;

    private string valueField;

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get { return refsField; }
        set { refsField = value; }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string ObjectMetaReferences
    {
        get { return objectMetaReferencesField; }
        set { objectMetaReferencesField = value; }
    }

    [XmlAttribute]
    public string Owner
    {
        get { return ownerField; }
        set { ownerField = value; }
    }

    [XmlAttribute(DataType = "anyURI")]
    public string WebAddressID
    {
        get { return webAddressIDField; }
        set { webAddressIDField = value; }
    }

    [XmlAttribute]
    public OrderID_TypeOwnerType16 OwnerType
    {
        get { return ownerTypeField; }
        set { ownerTypeField = value; }
    }

    [XmlIgnore]
    public bool OwnerTypeSpecified
    {
        get { return ownerTypeFieldSpecified; }
        set { ownerTypeFieldSpecified = value; }
    }

    [XmlText]
    public string Value
    {
        get { return valueField; }
        set { valueField = value; }
    }
}
