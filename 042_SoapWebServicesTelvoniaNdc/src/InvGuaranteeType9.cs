/*
 * Maps the InvGuaranteeType XML type as a time limit, a guarantee ID and offer references.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "InvGuaranteeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("InvGuaranteeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class InvGuaranteeType9
{
    [XmlElement]
    public InvGuaranteeTypeInvGuaranteeTimeLimit9 InvGuaranteeTimeLimit { get; set; }

    [XmlElement]
    public string InvGuaranteeID { get; set; }

    /// <summary>
    /// Unlike the refs attribute, these references are written as a child element whose text is a
    /// space-separated list of IDs.
    /// </summary>
    [XmlElement(DataType = "IDREFS")]
    public string OfferReferences { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
