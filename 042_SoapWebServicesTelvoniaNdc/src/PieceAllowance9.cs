namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowance", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class PieceAllowance9 : IBagAllowancePieceType {
        
        private string applicableBagField;
        
        private string applicablePartyField;
        
        private string bagTypeField;
        
        private Description9[] descriptionsField;
        
        private BagAllowancePieceTypePieceAllowanceCombination9 pieceAllowanceCombinationField;
        
        private bool pieceAllowanceCombinationSpecifiedField;
        
        private BagAllowancePieceTypePieceMeasurements9[] pieceMeasurementsField;
        
        private string refsField;
        
        private string totalQuantityField;
        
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
        public string BagType {
            get {
                return this.bagTypeField;
            }
            set {
                this.bagTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description9[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BagAllowancePieceTypePieceAllowanceCombination9 PieceAllowanceCombination {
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
                return this.pieceAllowanceCombinationSpecifiedField;
            }
            set {
                this.pieceAllowanceCombinationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceMeasurements")]
        public BagAllowancePieceTypePieceMeasurements9[] PieceMeasurements {
            get {
                return this.pieceMeasurementsField;
            }
            set {
                this.pieceMeasurementsField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TotalQuantity {
            get {
                return this.totalQuantityField;
            }
            set {
                this.totalQuantityField = value;
            }
        }

        IDescriptionType[] IBagAllowancePieceType.Descriptions => this.Descriptions;

        BagAllowancePieceTypePieceAllowanceCombination IBagAllowancePieceType.PieceAllowanceCombination => (BagAllowancePieceTypePieceAllowanceCombination)System.Enum.Parse(typeof(BagAllowancePieceTypePieceAllowanceCombination), this.PieceAllowanceCombination.ToString());

        IBagAllowancePieceTypePieceMeasurements[] IBagAllowancePieceType.PieceMeasurements => this.PieceMeasurements;
    }
}
