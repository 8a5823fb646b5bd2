namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceWeightType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceWeightType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class BagAllowanceWeightType18 {
        
        private string applicablePartyField;
        
        private BagAllowanceWeightTypeMaximumWeight18[] maximumWeightField;
        
        private string applicableBagField;
        
        private Description18[] descriptionsField;
        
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
        public BagAllowanceWeightTypeMaximumWeight18[] MaximumWeight {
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
        public Description18[] Descriptions {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class BagAllowanceWeightTypeMaximumWeight18 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowance", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public class PieceAllowance18 : BagAllowancePieceType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowancePieceType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowancePieceType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class BagAllowancePieceType18 {
        
        private string applicablePartyField;
        
        private string totalQuantityField;
        
        private string bagTypeField;
        
        private string applicableBagField;
        
        private Description18[] descriptionsField;
        
        private BagAllowancePieceTypePieceMeasurements18[] pieceMeasurementsField;
        
        private BagAllowancePieceTypePieceAllowanceCombination18 pieceAllowanceCombinationField;
        
        private bool pieceAllowanceCombinationFieldSpecified;
        
        private string refsField;
        
        public string ApplicableParty {
            get {
                return this.applicablePartyField;
            }
            set {
                this.applicablePartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TotalQuantity {
            get {
                return this.totalQuantityField;
            }
            set {
                this.totalQuantityField = value;
            }
        }
        
        public string BagType {
            get {
                return this.bagTypeField;
            }
            set {
                this.bagTypeField = value;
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
        public Description18[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceMeasurements")]
        public BagAllowancePieceTypePieceMeasurements18[] PieceMeasurements {
            get {
                return this.pieceMeasurementsField;
            }
            set {
                this.pieceMeasurementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BagAllowancePieceTypePieceAllowanceCombination18 PieceAllowanceCombination {
            get {
                return this.pieceAllowanceCombinationField;
            }
            set {
                this.pieceAllowanceCombinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceAllowanceCombinationSpecified {
            get {
                return this.pieceAllowanceCombinationFieldSpecified;
            }
            set {
                this.pieceAllowanceCombinationFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class BagAllowancePieceTypePieceMeasurements18 {
        
        private BagAllowanceWeightType18[] pieceWeightAllowanceField;
        
        private BagAllowanceDimensionType18[] pieceDimensionAllowanceField;
        
        private int quantityField;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public BagAllowanceWeightType18[] PieceWeightAllowance {
            get {
                return this.pieceWeightAllowanceField;
            }
            set {
                this.pieceWeightAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public BagAllowanceDimensionType18[] PieceDimensionAllowance {
            get {
                return this.pieceDimensionAllowanceField;
            }
            set {
                this.pieceDimensionAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AllowanceDescription", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public class AllowanceDescription18 : BagAllowanceDescType18 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceDescType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDescType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class BagAllowanceDescType18 {
        
        private string applicablePartyField;
        
        private string applicableBagField;
        
        private Description18[] descriptionsField;
        
        private string refsField;
        
        private string conceptField;
        
        public string ApplicableParty {
            get {
                return this.applicablePartyField;
            }
            set {
                this.applicablePartyField = value;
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
        public Description18[] Descriptions {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Concept {
            get {
                return this.conceptField;
            }
            set {
                this.conceptField = value;
            }
        }
    }
}
