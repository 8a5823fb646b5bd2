/*
 * Maps the OfferOrderQuantityType XML type, which holds a single Maximum or Minimum value as a
 * string.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferOrderQuantityType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OfferOrderQuantityType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class OfferOrderQuantityType9
{
    /// <summary>
    /// Both choices are strings, so ItemElementName and not the value decides which element is
    /// written. On read, it is set from the element name found.
    /// </summary>
    [XmlElement("Maximum", typeof(string), DataType = "positiveInteger")]
    [XmlElement("Minimum", typeof(string), DataType = "positiveInteger")]
    [XmlChoiceIdentifier(nameof(ItemElementName))]
    public string Item { get; set; }
    
    [XmlIgnore]
    public ItemChoiceType78 ItemElementName { get; set; }
}
