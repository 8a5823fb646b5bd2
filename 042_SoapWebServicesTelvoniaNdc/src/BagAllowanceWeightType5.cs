namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceWeightType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceWeightType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class BagAllowanceWeightType5 : IBagAllowanceWeightType {
        
        private string applicableBagField;
        
        private string applicablePartyField;
        
        private Description5[] descriptionsField;
        
        private BagAllowanceWeightTypeMaximumWeight5[] maximumWeightField;
        
        private string refsField;
        
        /// <remarks/>
        public string ApplicableBag {
            get {
                return this.applicableBagField;
            }
            set {
                this.applicableBagField = value;
            }
        }
        
        /// <remarks/>
        public string ApplicableParty {
            get {
                return this.applicablePartyField;
            }
            set {
                this.applicablePartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description5[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumWeight")]
        public BagAllowanceWeightTypeMaximumWeight5[] MaximumWeight {
            get {
                return this.maximumWeightField;
            }
            set {
                this.maximumWeightField = value;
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

        IDescription[] IBagAllowanceWeightType.Descriptions => this.Descriptions;

        IBagAllowanceWeightTypeMaximumWeight[] IBagAllowanceWeightType.MaximumWeight => this.MaximumWeight;
    }
}
