#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class BagAllowanceWeightType {
        
        private string applicablePartyField;
        
        private BagAllowanceWeightTypeMaximumWeight[] maximumWeightField;
        
        private string applicableBagField;
        
        private Description[] descriptionsField;
        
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
        public BagAllowanceWeightTypeMaximumWeight[] MaximumWeight {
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
        public Description[] Descriptions {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class BagAllowanceWeightTypeMaximumWeight {
        
        private decimal valueField;
        
        private string uOMField;
        
        private int spreadOverBagsQuantityField;
        
        private bool spreadOverBagsQuantityFieldSpecified;
        
        private string refsField;

        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        public int SpreadOverBagsQuantity {
            get {
                return this.spreadOverBagsQuantityField;
            }
            set {
                this.spreadOverBagsQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpreadOverBagsQuantitySpecified {
            get {
                return this.spreadOverBagsQuantityFieldSpecified;
            }
            set {
                this.spreadOverBagsQuantityFieldSpecified = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class PieceAllowance : BagAllowancePieceType {
    }
}

#pragma warning restore 1591
