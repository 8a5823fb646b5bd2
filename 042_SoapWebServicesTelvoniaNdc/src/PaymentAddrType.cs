/*
 * Structured payment address written as child elements in declaration order, from street lines
 * through country, with a refs attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class PaymentAddrType
{
    /// <summary>
    /// Each array entry becomes its own Street element directly under the address, so two lines
    /// yield two Street siblings.
    /// </summary>
    [XmlElement("Street")]
    public string[] Street { get; set; }

    public string PO_Box { get; set; }

    public string BuildingRoom { get; set; }

    public PaymentAddrTypeCity City { get; set; }

    public string StateProv { get; set; }

    public string PostalCode { get; set; }

    public string Country { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
