/*
 * Maps a DerivationType element whose content is a run of Account, Certificate, Contract,
 * Discount, PromoCode and TourCode choices, held in one object array alongside a parallel enum
 * array naming each entry.
 */
namespace SoapWebServices.Telvonia.JallaNex
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class DerivationType17
    {
        /// <summary>
        /// Three choices are strings, so the runtime type cannot tell them apart;
        /// XmlChoiceIdentifier makes the serializer take each element name from ItemsElementName at
        /// the same index.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate17))]
        [global::System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount17))]
        [global::System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [global::System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode17))]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        /// <summary>
        /// XmlIgnore keeps the enum array off the wire; it must hold one entry per Items entry.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType19[] ItemsElementName;
    }
}
