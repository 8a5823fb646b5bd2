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
[XmlType(TypeName = "BookingReferenceType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("BookingReferenceType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class BookingReferenceType16
{
    private string typeField;

    private string idField;

    private object itemField;

    private string refsField;

    public string Type
    {
        get { return typeField; }
        set { typeField = value; }
    }

    public string ID
    {
        get { return idField; }
        set { idField = value; }
    }

    [XmlElement("AirlineID", typeof(BookingReferenceTypeAirlineID16))]
    [XmlElement("OtherID", typeof(BookingReferenceTypeOtherID16))]
    public object Item
    {
        get { return itemField; }
        set { itemField = value; }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get { return refsField; }
        set { refsField = value; }
    }
}
