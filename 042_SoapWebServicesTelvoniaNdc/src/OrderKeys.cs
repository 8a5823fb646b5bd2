/*
 * Maps the order key XML types. OrderKeysType10 holds an order ID, a wrapped list of associated
 * IDs and refs. OrderKeys9 reuses that content unchanged under the OrderKeys element name, and
 * OrderQualiferType9 wraps one OrderKeys.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <summary>
/// Adds no members, so it reads and writes the same content as OrderKeysType10, only under the
/// OrderKeys root name.
/// </summary>
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OrderKeys", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
public class OrderKeys9 : OrderKeysType10
{
}

[Serializable]
[XmlType(TypeName = "OrderKeysType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OrderKeysType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class OrderKeysType10
{
    [XmlElement]
    public OrderID9 OrderID { get; set; }

    /// <summary>
    /// With no XmlArray attribute, the wrapper element takes the property name AssociatedIDs and
    /// each entry becomes an AssociatedID element.
    /// </summary>
    [XmlArrayItem("AssociatedID", IsNullable = false)]
    public OrderKeysTypeAssociatedID9[] AssociatedIDs { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public class OrderKeysTypeAssociatedID9
{
    [XmlElement]
    public OrderItemID9 OrderItemID { get; set; }

    [XmlElement]
    public OfferItemID9 OfferItemID { get; set; }

    [XmlElement]
    public ServiceID9 ServiceID { get; set; }
}

[Serializable]
[XmlType(TypeName = "OrderQualiferType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("OrderQualiferType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class OrderQualiferType9
{
    [XmlElement]
    public OrderKeys9 OrderKeys { get; set; }
}
