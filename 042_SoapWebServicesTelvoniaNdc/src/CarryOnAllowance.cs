namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class BaggageDeterminingCarrierType7
    {

        private AirlineID7 airlineIDField;

        private string nameField;

        private string bagRuleField;

        private string bDC_AnalysisResultField;

        private BaggageDeterminingCarrierTypeBDC_Reason7 bDC_ReasonField;

        private bool bDC_ReasonFieldSpecified;

        /// <remarks/>
        public AirlineID7 AirlineID
        {
            get
            {
                return this.airlineIDField;
            }
            set
            {
                this.airlineIDField = value;
            }
        }

        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string BagRule
        {
            get
            {
                return this.bagRuleField;
            }
            set
            {
                this.bagRuleField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BaggageDeterminingCarrierTypeBDC_Reason7 BDC_Reason
        {
            get
            {
                return this.bDC_ReasonField;
            }
            set
            {
                this.bDC_ReasonField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnBags", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class CarryOnBags7 : CarryOnAllowanceType7
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarryOnAllowanceType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnAllowanceType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class CarryOnAllowanceType7
    {

        private CarryOnAllowanceTypeCarryOnBag7[] carryOnBagField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnBag")]
        public CarryOnAllowanceTypeCarryOnBag7[] CarryOnBag
        {
            get
            {
                return this.carryOnBagField;
            }
            set
            {
                this.carryOnBagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public partial class CarryOnAllowanceTypeCarryOnBag7
    {

        private WeightAllowance7 weightAllowanceField;

        private PieceAllowance7[] pieceAllowanceField;

        private DimensionAllowance7 dimensionAllowanceField;

        private AllowanceDescription7 allowanceDescriptionField;

        private BaggageDeterminingCarrierType7 baggageDeterminingCarrierField;

        private string bDC_AnalysisResultField;

        private string refsField;

        /// <remarks/>
        public WeightAllowance7 WeightAllowance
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance7[] PieceAllowance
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

        /// <remarks/>
        public DimensionAllowance7 DimensionAllowance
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

        /// <remarks/>
        public AllowanceDescription7 AllowanceDescription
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

        /// <remarks/>
        public BaggageDeterminingCarrierType7 BaggageDeterminingCarrier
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
