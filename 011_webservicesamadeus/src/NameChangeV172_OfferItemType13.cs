/*
 * Describes one offered item with its price detail, its service and three attributes. Each boolean
 * attribute is paired with a Specified flag that XmlSerializer checks before writing and sets
 * after reading.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="NameChangeV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("NameChangeV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class NameChangeV172_OfferItemType13
    {

        public NameChangeV172_OfferItemTypeTotalPriceDetail26 TotalPriceDetail;

        public NameChangeV172_OfferItemTypeService13 Service;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferItemID;

        /// <summary>
        /// Written only when MandatoryIndSpecified is true, so setting this field alone leaves the
        /// attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified;

        /// <summary>
        /// The same rule applies with ModificationProhibitedIndSpecified. After reading, a false
        /// value with its flag also false means the attribute was absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified;
    }
}
