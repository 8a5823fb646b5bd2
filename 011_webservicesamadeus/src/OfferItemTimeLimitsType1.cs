/*
 * Wraps the time limits of an offer item for the XML serializer as a single price-guarantee limit
 * of type DateTimeType1. CreateOrderItemType1 lists these as repeated OfferItemTimeLimits
 * elements.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class OfferItemTimeLimitsType1 {
    public DateTimeType1 PriceGuaranteeTimeLimitDateTime;
}
