/*
 * Maps the OrderInstructionType XML type, which has no child elements and only an optional IDREFS
 * attribute. A null refs gives an empty element.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OrderInstructionType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OrderInstructionType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class OrderInstructionType9
{
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
