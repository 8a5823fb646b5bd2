/*
 * Refers to either a passenger group or a single passenger by a token string. Both element names
 * carry a string, so ItemElementName decides which one is written.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class OrderV172_PaymentMethodTypeAssociationsPassengers13
    {
        [System.Xml.Serialization.XmlElementAttribute("GroupReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        /// <summary>
        /// Must be set to match Item whenever Item is set. It is never written itself and is filled
        /// in when reading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType117 ItemElementName;
    }
}
