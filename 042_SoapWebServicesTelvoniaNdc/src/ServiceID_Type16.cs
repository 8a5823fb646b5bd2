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
[XmlType(TypeName = "ServiceID_Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("ServiceID_Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class ServiceID_Type16
{
    private string refsField;

    private string objectKeyField;

    private string ownerField;

    private string valueField;

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get { return refsField; }
        set { refsField = value; }
    }

    [XmlAttribute(DataType = "ID")]
    public string ObjectKey
    {
        get { return objectKeyField; }
        set { objectKeyField = value; }
    }

    [XmlAttribute]
    public string Owner
    {
        get { return ownerField; }
        set { ownerField = value; }
    }

    [XmlText]
    public string Value
    {
        get { return valueField; }
        set { valueField = value; }
    }
}
