namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceWeightType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceWeightType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class BagAllowanceWeightType6 {
        
        private string applicablePartyField;
        
        private BagAllowanceWeightTypeMaximumWeight6[] maximumWeightField;
        
        private string applicableBagField;
        
        private Description6[] descriptionsField;
        
        private string refsField;
        
        public string ApplicableParty {
            get {
                return this.applicablePartyField;
            }
            set {
                this.applicablePartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaximumWeight")]
        public BagAllowanceWeightTypeMaximumWeight6[] MaximumWeight {
            get {
                return this.maximumWeightField;
            }
            set {
                this.maximumWeightField = value;
            }
        }
        
        public string ApplicableBag {
            get {
                return this.applicableBagField;
            }
            set {
                this.applicableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description6[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
