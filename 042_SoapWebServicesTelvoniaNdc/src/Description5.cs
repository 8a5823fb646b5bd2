namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Description", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class Description5 : DescriptionType5, IDescriptionType, IDescription {
        
        private string linkField;
        
        private string markupStyleField;
        
        private DescriptionTypeMedia5[] mediaField;
        
        private string objectKeyField;
        
        private string refsField;
        
        private DescriptionTypeText5 textField;
        
        private string[] originDestinationReferenceField;
        
        /// <remarks/>
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        /// <remarks/>
        public string MarkupStyle {
            get {
                return this.markupStyleField;
            }
            set {
                this.markupStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public DescriptionTypeMedia5[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        public DescriptionTypeText5 Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", DataType="IDREF")]
        public string[] OriginDestinationReference {
            get {
                return this.originDestinationReferenceField;
            }
            set {
                this.originDestinationReferenceField = value;
            }
        }

        IDescriptionTypeMedia[] IDescriptionType.Media => this.Media;

        IDescriptionTypeText IDescriptionType.Text => this.Text;
    }
}
