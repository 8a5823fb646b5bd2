/*
 * Defines SpecialType, a record of code, description and description context with refs, and
 * SpecialQualiferType, an empty subtype. The base type registers the subtype through XmlInclude so
 * it can appear wherever SpecialType is declared.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class SpecialQualiferType : SpecialType
{
}

[Serializable]
[DesignerCategory("code")]
[XmlInclude(typeof(SpecialQualiferType))]
[XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
public class SpecialType
{
    public SpecialTypeCode Code { get; set; }

    public SpecialTypeDescription Description { get; set; }

    /// <summary>
    /// Unlike Code and Description, which are wrapper classes, DescContext is plain element text.
    /// </summary>
    public string DescContext { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
