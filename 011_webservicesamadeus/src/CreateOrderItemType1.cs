/*
 * Names an offer item by its reference ID and adds any time limits, the kind of item, an owner
 * code and a web address, all read and written by the XML serializer.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CreateOrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("CreateOrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class CreateOrderItemType1 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OfferItemRefID;

    /// <summary>
    /// Written as repeated OfferItemTimeLimits elements without a wrapper, and a null array writes
    /// none.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("OfferItemTimeLimits")]
    public OfferItemTimeLimitsType1[] OfferItemTimeLimits;

    /// <summary>
    /// Holds a single choice of item kind; OfferItemTypeType1 decides which element name is used.
    /// </summary>
    public OfferItemTypeType1 OfferItemType;

    public string OwnerCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string WebAddressURI;
}
