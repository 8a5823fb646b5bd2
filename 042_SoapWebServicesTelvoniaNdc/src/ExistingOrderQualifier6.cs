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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("ExistingOrderQualifier", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
public class ExistingOrderQualifier6 : OrderQualiferType16
{
    private string passengerReferencesField;

    private BookingReference16 bookingReferenceField;

    [XmlElement(DataType = "IDREFS")]
    public string PassengerReferences
    {
        get { return passengerReferencesField; }
        set { passengerReferencesField = value; }
    }

    public BookingReference16 BookingReference
    {
        get { return bookingReferenceField; }
        set { bookingReferenceField = value; }
    }
}
