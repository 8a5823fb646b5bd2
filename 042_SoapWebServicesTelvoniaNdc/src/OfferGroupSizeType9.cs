/*
 * Maps the OfferGroupSizeType XML type as a sequence of Maximum and Minimum elements with string
 * values.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferGroupSizeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OfferGroupSizeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class OfferGroupSizeType9
{
    /// <summary>
    /// Both elements hold strings, so ItemsElementName[i] names the element for Items[i]. The two
    /// arrays must have the same length and order.
    /// </summary>
    [XmlElement("Maximum", typeof(string), DataType = "positiveInteger")]
    [XmlElement("Minimum", typeof(string), DataType = "positiveInteger")]
    [XmlChoiceIdentifier(nameof(ItemsElementName))]
    public string[] Items { get; set; }
    
    [XmlIgnore]
    [XmlElement(nameof(ItemsElementName))]
    public ItemsChoiceType82[] ItemsElementName { get; set; }
}
