namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class BagAllowancePieceTypePieceMeasurements9 : IBagAllowancePieceTypePieceMeasurements {
        
        private BagAllowanceWeightType9[] pieceWeightAllowanceField;
        
        private int quantityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public BagAllowanceWeightType9[] PieceWeightAllowance {
            get {
                return this.pieceWeightAllowanceField;
            }
            set {
                this.pieceWeightAllowanceField = value;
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

        IBagAllowanceWeightType[] IBagAllowancePieceTypePieceMeasurements.PieceWeightAllowance => this.PieceWeightAllowance;
    }
}
