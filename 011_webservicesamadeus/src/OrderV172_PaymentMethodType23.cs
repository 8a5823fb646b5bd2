/*
 * Describes one payment for an order in XML exchange: type, method detail, amount, qualifier,
 * promotions, links to order parts and passengers, and a description, plus a split-form attribute.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class OrderV172_PaymentMethodType23
    {

        public string Type;

        public OrderV172_PaymentMethodTypeMethod13 Method;

        public SimpleCurrencyPriceType13 Amount;

        public string Qualifier;

        /// <summary>
        /// Written as a Promotions wrapper with one Promotion element per entry; null entries are
        /// skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public OrderV172_PaymentMethodTypePromotion13[] Promotions;

        public OrderV172_PaymentMethodTypeAssociations13 Associations;

        public Description13 Description;

        /// <summary>
        /// Emitted only when SplitFormIndSpecified is true, and reading sets that flag when the
        /// attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified;
    }
}
