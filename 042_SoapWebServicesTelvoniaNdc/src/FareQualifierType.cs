/*
 * Fare qualifier content: airline ID, company index, then one Account or Contract choice, plus a
 * refs attribute; SpecialFareQualifiers serializes it as a named element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class FareQualifierType
{
    public AirlineID AirlineID { get; set; }

    public FareQualifierTypeCompanyIndex CompanyIndex { get; set; }

    /// <summary>
    /// Item's runtime type picks Account or Contract; other types cannot be mapped.
    /// </summary>
    [XmlElement("Account", typeof(FareQualifierTypeAccount))]
    [XmlElement("Contract", typeof(FareQualifierTypeContract))]
    public object Item { get; set; }

    [XmlAttribute(DataType = "IDREFS")] public string refs { get; set; }
}
