namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class InConnectionWithType8 {
        
        private string inConnectionDocNbrField;
        
        private string inConnectonCpnNbrField;
        
        private bool associateIndField;
        
        private bool associateIndFieldSpecified;
        
        /// <remarks/>
        public string InConnectionDocNbr {
            get {
                return this.inConnectionDocNbrField;
            }
            set {
                this.inConnectionDocNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InConnectonCpnNbr {
            get {
                return this.inConnectonCpnNbrField;
            }
            set {
                this.inConnectonCpnNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AssociateInd {
            get {
                return this.associateIndField;
            }
            set {
                this.associateIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssociateIndSpecified {
            get {
                return this.associateIndFieldSpecified;
            }
            set {
                this.associateIndFieldSpecified = value;
            }
        }
    }
}
