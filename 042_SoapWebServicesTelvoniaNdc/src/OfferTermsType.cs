/*
 * Maps offer term XML types. ListOfOfferTermsType9 holds repeated Term elements, and each
 * OfferTermsType9 carries one of four term kinds. The period type lists earliest and latest dates,
 * and Descriptions9 wraps repeated Description elements.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferValidPeriodType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OfferValidPeriodType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class OfferValidPeriodType9
{
    /// <summary>
    /// The runtime type of each entry picks its element name, Earliest or Latest. Both kinds go in
    /// one array, and their order in the XML is kept.
    /// </summary>
    [XmlElement(typeof(OfferValidPeriodTypeEarliest9), ElementName = "Earliest", IsNullable = false)]
    [XmlElement(typeof(OfferValidPeriodTypeLatest9), ElementName = "Latest", IsNullable = false)]
    public CoreDateGrpType9[] Items { get; set; }
}

[Serializable]
[XmlType(TypeName = "OfferTermsType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OfferTermsType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class OfferTermsType9
{
    /// <summary>
    /// Item holds only one term kind, and its runtime type picks the element name. For example, an
    /// OfferGroupSizeType9 value is written as GroupSize.
    /// </summary>
    [XmlElement("AvailablePeriod", typeof(OfferValidPeriodType9), IsNullable = false)]
    [XmlElement("Descriptions", typeof(Descriptions9), IsNullable = false)]
    [XmlElement("GroupSize", typeof(OfferGroupSizeType9), IsNullable = false)]
    [XmlElement("OrderingQuantity", typeof(OfferOrderQuantityType9), IsNullable = false)]
    public object Item { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[Serializable]
[XmlType(TypeName = "Descriptions", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("Descriptions", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class Descriptions9
{
    [XmlElement("Description")]
    public Description9[] Description { get; set; }
}

[Serializable]
[XmlType(TypeName = "ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("ListOfOfferTermsType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class ListOfOfferTermsType9
{
    [XmlElement("Term")]
    public OfferTermsType9[] Term { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }

    /// <summary>
    /// An XML ID that names this list, so other elements can point at it through their refs.
    /// </summary>
    [XmlAttribute(DataType = "ID")]
    public string ListKey { get; set; }
}
