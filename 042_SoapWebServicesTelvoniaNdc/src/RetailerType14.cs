namespace SoapWebServices.Telvonia.Ndc
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailerType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(RetailerMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierSenderType14))]
    public partial class RetailerType14 : SupplierCoreRepType25
    {
        private RetailerID14 retailerIDField;

        private ContactsContact15[] contactsField;

        /// <remarks/>
        public RetailerID14 RetailerID
        {
            get
            {
                return this.retailerIDField;
            }
            set
            {
                this.retailerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable = false)]
        public ContactsContact15[] Contacts
        {
            get
            {
                return this.contactsField;
            }
            set
            {
                this.contactsField = value;
            }
        }
    }
}
