namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlInclude(typeof(FulfillmentPartnerType10))]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class PartnerCoreRepType9 : ActorObjectType9 {
        
        private PartnerID9 partnerIDField;
        
        private string nameField;
        
        private string typeField;
        
        /// <remarks/>
        public PartnerID9 PartnerID {
            get {
                return this.partnerIDField;
            }
            set {
                this.partnerIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
