namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInformationType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ContactInformationType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class ContactInformationType1 : IContactInformationType {
        
        private string contactIDField;
        
        private string contactTypeField;
        
        private object itemField;
        
        private object[] itemsField;
        
        private OtherAddressType1[] otherAddressField;
        
        private PostalAddressType1[] postalAddressField;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType = "ID")]
        public string ContactID {
            get {
                return this.contactIDField;
            }
            set {
                this.contactIDField = value;
            }
        }
        
        /// <remarks/>
        public string ContactType {
            get {
                return this.contactTypeField;
            }
            set {
                this.contactTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Individual", typeof(IndividualType1))]
        [XmlElementAttribute("IndividualRef", typeof(string), DataType = "IDREF")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ContactNotProvided", typeof(string))]
        [XmlElementAttribute("ContactProvided", typeof(ContactInformationTypeContactProvided1))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("OtherAddress")]
        public OtherAddressType1[] OtherAddress {
            get {
                return this.otherAddressField;
            }
            set {
                this.otherAddressField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("PostalAddress")]
        public PostalAddressType1[] PostalAddress {
            get {
                return this.postalAddressField;
            }
            set {
                this.postalAddressField = value;
            }
        }
        
        IOtherAddressType[] IContactInformationType.OtherAddress => this.OtherAddress;

        IPostalAddressType[] IContactInformationType.PostalAddress => this.PostalAddress;

        System.Collections.Generic.IEnumerable<IContactInformationTypeContactProvided> IContactInformationType.ContactProvided => this.Items?.OfType<IContactInformationTypeContactProvided>();
    }
}
