/*
 * Maps the ServiceAssocType XML type, which links a service to a passenger, a flight, an offer,
 * other associations or a seat.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "ServiceAssocType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("ServiceAssocType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class ServiceAssocType9
{
    [XmlElement]
    public ServiceAssocTypePassenger9 Passenger { get; set; }

    [XmlElement]
    public ServiceAssocTypeFlight9 Flight { get; set; }

    [XmlElement]
    public ServiceAssocTypeOffer9 Offer { get; set; }

    /// <summary>
    /// Written as an OtherAssociations wrapper with one OtherAssociation element per entry.
    /// </summary>
    [XmlArrayItem("OtherAssociation", IsNullable = false)]
    public ServiceOtherAssocTypeOtherAssociation9[] OtherAssociations { get; set; }

    /// <summary>
    /// An IDREF holds a single ID, not a space-separated list like refs.
    /// </summary>
    [XmlElement(DataType = "IDREF")]
    public string SeatReference { get; set; }
}
