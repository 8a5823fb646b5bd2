namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceDimensionType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDimensionType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class BagAllowanceDimensionType3 {

        private string applicablePartyField;

        private SizeUnitSimpleType3 dimensionUOMField;

        private object[] itemsField;

        private string applicableBagField;

        private Description3[] descriptionsField;

        private string refsField;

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
        public SizeUnitSimpleType3 DimensionUOM {
            get {
                return this.dimensionUOMField;
            }
            set {
                this.dimensionUOMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dimensions", typeof(BagAllowanceDimensionTypeDimensions3))]
        [System.Xml.Serialization.XmlElementAttribute("MaxLinear", typeof(BagAllowanceDimensionTypeMaxLinear3))]
        [System.Xml.Serialization.XmlElementAttribute("MinLinear", typeof(BagAllowanceDimensionTypeMinLinear3))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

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
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description3[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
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
    }
}
