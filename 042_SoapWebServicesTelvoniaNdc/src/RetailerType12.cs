namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class RetailerType12 : SupplierCoreRepType23 {
        private RetailerID12 retailerIDField;

        private ContactsContact13[] contactsField;

        public RetailerID12 RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact13[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }
}
