/*
 * Ties a payment to the order parts it covers: an optional order identifier plus repeatable lists
 * of order items, passenger entries and other associations.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class OrderV172_PaymentMethodTypeAssociations13
    {

        public OrderID13 OrderID;

        /// <summary>
        /// Each list here repeats inline as same-named elements with no wrapper, and a null array
        /// writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public OrderItemID13[] OrderItemID;

        [System.Xml.Serialization.XmlElementAttribute("Passengers")]
        public OrderV172_PaymentMethodTypeAssociationsPassengers13[] Passengers;

        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OrderV172_PaymentMethodTypeAssociationsOtherAssociation13[] OtherAssociation;
    }
}
