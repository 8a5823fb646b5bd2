/*
 * Holds one choice of offer item kind for the XML serializer, stored in a single object field.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("OfferItemTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class OfferItemTypeType1 {
    /// <summary>
    /// The serializer picks the element name from the runtime type of Item, so a FlightItemType4 is
    /// written as FlightItem. On read, the element name selects the type. A value of any type not
    /// listed here cannot be serialized.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItemType5))]
    [global::System.Xml.Serialization.XmlElementAttribute("FlightItem", typeof(FlightItemType4))]
    [global::System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItemType4))]
    [global::System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItemType4))]
    public object Item;
}
