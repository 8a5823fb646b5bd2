namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowance", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public partial class DimensionAllowance14 : BagAllowanceDimensionType14, IBagAllowanceDimensionType {
        
        private string applicableBagField;
        
        private string applicablePartyField;
        
        private Description14[] descriptionsField;
        
        private object[] itemsField;
        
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
        public Description14[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dimensions", typeof(BagAllowanceDimensionTypeDimensions14))]
        [System.Xml.Serialization.XmlElementAttribute("MaxLinear", typeof(BagAllowanceDimensionTypeMaxLinear14))]
        [System.Xml.Serialization.XmlElementAttribute("MinLinear", typeof(BagAllowanceDimensionTypeMinLinear14))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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

        IDescription[] IBagAllowanceDimensionType.Descriptions => this.Descriptions;
    }
}
