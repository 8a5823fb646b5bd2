#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowance", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class PieceAllowance13 : BagAllowancePieceType13 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowancePieceType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowancePieceType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class BagAllowancePieceType13 {
        
        private string applicablePartyField;
        
        private string totalQuantityField;
        
        private string bagTypeField;
        
        private string applicableBagField;
        
        private Description13[] descriptionsField;
        
        private BagAllowancePieceTypePieceMeasurements13[] pieceMeasurementsField;
        
        private BagAllowancePieceTypePieceAllowanceCombination13 pieceAllowanceCombinationField;
        
        private bool pieceAllowanceCombinationFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TotalQuantity {
            get {
                return this.totalQuantityField;
            }
            set {
                this.totalQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string BagType {
            get {
                return this.bagTypeField;
            }
            set {
                this.bagTypeField = value;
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
        public Description13[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceMeasurements")]
        public BagAllowancePieceTypePieceMeasurements13[] PieceMeasurements {
            get {
                return this.pieceMeasurementsField;
            }
            set {
                this.pieceMeasurementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BagAllowancePieceTypePieceAllowanceCombination13 PieceAllowanceCombination {
            get {
                return this.pieceAllowanceCombinationField;
            }
            set {
                this.pieceAllowanceCombinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceAllowanceCombinationSpecified {
            get {
                return this.pieceAllowanceCombinationFieldSpecified;
            }
            set {
                this.pieceAllowanceCombinationFieldSpecified = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class BagAllowancePieceTypePieceMeasurements13 {
        
        private BagAllowanceWeightType13[] pieceWeightAllowanceField;
        
        private BagAllowanceDimensionType13[] pieceDimensionAllowanceField;
        
        private int quantityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public BagAllowanceWeightType13[] PieceWeightAllowance {
            get {
                return this.pieceWeightAllowanceField;
            }
            set {
                this.pieceWeightAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public BagAllowanceDimensionType13[] PieceDimensionAllowance {
            get {
                return this.pieceDimensionAllowanceField;
            }
            set {
                this.pieceDimensionAllowanceField = value;
            }
        }
        
        /// <remarks/>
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
}

#pragma warning restore 1591
