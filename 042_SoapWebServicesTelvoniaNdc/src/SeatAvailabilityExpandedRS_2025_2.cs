namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagAllowancePieceType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowancePieceType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class BagAllowancePieceType17
    {
        
        private string applicablePartyField;
        
        private string totalQuantityField;
        
        private string bagTypeField;
        
        private string applicableBagField;
        
        private Description17[] descriptionsField;
        
        private BagAllowancePieceTypePieceMeasurements17[] pieceMeasurementsField;
        
        private BagAllowancePieceTypePieceAllowanceCombination17 pieceAllowanceCombinationField;

        private bool pieceAllowanceCombinationFieldSpecified;
        
        private string refsField;

        public string ApplicableParty
        {
            get
            {
                return this.applicablePartyField;
            }
            set
            {
                this.applicablePartyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TotalQuantity
        {
            get
            {
                return this.totalQuantityField;
            }
            set
            {
                this.totalQuantityField = value;
            }
        }

        public string BagType
        {
            get
            {
                return this.bagTypeField;
            }
            set
            {
                this.bagTypeField = value;
            }
        }

        public string ApplicableBag
        {
            get
            {
                return this.applicableBagField;
            }
            set
            {
                this.applicableBagField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description17[] Descriptions
        {
            get
            {
                return this.descriptionsField;
            }
            set
            {
                this.descriptionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PieceMeasurements")]
        public BagAllowancePieceTypePieceMeasurements17[] PieceMeasurements
        {
            get
            {
                return this.pieceMeasurementsField;
            }
            set
            {
                this.pieceMeasurementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BagAllowancePieceTypePieceAllowanceCombination17 PieceAllowanceCombination
        {
            get
            {
                return this.pieceAllowanceCombinationField;
            }
            set
            {
                this.pieceAllowanceCombinationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PieceAllowanceCombinationSpecified
        {
            get
            {
                return this.pieceAllowanceCombinationFieldSpecified;
            }
            set
            {
                this.pieceAllowanceCombinationFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class BagAllowancePieceTypePieceMeasurements17 {
        
        private BagAllowanceWeightType17[] pieceWeightAllowanceField;
        
        private BagAllowanceDimensionType17[] pieceDimensionAllowanceField;
        
        private int quantityField;

        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public BagAllowanceWeightType17[] PieceWeightAllowance
        {
            get {
                return this.pieceWeightAllowanceField;
            }
            set {
                this.pieceWeightAllowanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public BagAllowanceDimensionType17[] PieceDimensionAllowance
        {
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AllowanceDescription", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class AllowanceDescription17 : BagAllowanceDescType17 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagAllowanceDescType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDescType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class BagAllowanceDescType17
    {
        
        private string applicablePartyField;
        
        private string applicableBagField;
        
        private Description17[] descriptionsField;
        
        private string refsField;
        
        private string conceptField;

        public string ApplicableParty
        {
            get
            {
                return this.applicablePartyField;
            }
            set
            {
                this.applicablePartyField = value;
            }
        }

        public string ApplicableBag
        {
            get
            {
                return this.applicableBagField;
            }
            set
            {
                this.applicableBagField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description17[] Descriptions
        {
            get
            {
                return this.descriptionsField;
            }
            set
            {
                this.descriptionsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Concept
        {
            get
            {
                return this.conceptField;
            }
            set
            {
                this.conceptField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class BaggageDeterminingCarrierType17 {
        
        private AirlineID17 airlineIDField;
        
        private string nameField;
        
        private string bagRuleField;
        
        private string bDC_AnalysisResultField;
        
        private BaggageDeterminingCarrierTypeBDC_Reason17 bDC_ReasonField;

        private bool bDC_ReasonFieldSpecified;

        public AirlineID17 AirlineID
        {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }

        public string Name
        {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string BagRule
        {
            get {
                return this.bagRuleField;
            }
            set {
                this.bagRuleField = value;
            }
        }

        public string BDC_AnalysisResult
        {
            get {
                return this.bDC_AnalysisResultField;
            }
            set {
                this.bDC_AnalysisResultField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BaggageDeterminingCarrierTypeBDC_Reason17 BDC_Reason
        {
            get {
                return this.bDC_ReasonField;
            }
            set {
                this.bDC_ReasonField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BDC_ReasonSpecified
        {
            get
            {
                return this.bDC_ReasonFieldSpecified;
            }
            set
            {
                this.bDC_ReasonFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnBags", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class CarryOnBags17 : CarryOnAllowanceType17 {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarryOnAllowanceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnAllowanceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class CarryOnAllowanceType17 
    {
        private CarryOnAllowanceTypeCarryOnBag17[] carryOnBagField;
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnBag")]
        public CarryOnAllowanceTypeCarryOnBag17[] CarryOnBag
        {
            get {
                return this.carryOnBagField;
            }
            set {
                this.carryOnBagField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class CarryOnAllowanceTypeCarryOnBag17 {
        
        private WeightAllowance17 weightAllowanceField;
        
        private PieceAllowance17[] pieceAllowanceField;
        
        private DimensionAllowance17 dimensionAllowanceField;
        
        private AllowanceDescription17 allowanceDescriptionField;
        
        private BaggageDeterminingCarrierType17 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
         
        private string refsField;

        public WeightAllowance17 WeightAllowance
        {
            get
            {
                return this.weightAllowanceField;
            }
            set
            {
                this.weightAllowanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance17[] PieceAllowance
        {
            get
            {
                return this.pieceAllowanceField;
            }
            set
            {
                this.pieceAllowanceField = value;
            }
        }

        public DimensionAllowance17 DimensionAllowance
        {
            get
            {
                return this.dimensionAllowanceField;
            }
            set
            {
                this.dimensionAllowanceField = value;
            }
        }

        public AllowanceDescription17 AllowanceDescription
        {
            get
            {
                return this.allowanceDescriptionField;
            }
            set
            {
                this.allowanceDescriptionField = value;
            }
        }

        public BaggageDeterminingCarrierType17 BaggageDeterminingCarrier
        {
            get
            {
                return this.baggageDeterminingCarrierField;
            }
            set
            {
                this.baggageDeterminingCarrierField = value;
            }
        }

        public string BDC_AnalysisResult
        {
            get
            {
                return this.bDC_AnalysisResultField;
            }
            set
            {
                this.bDC_AnalysisResultField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
