using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public class CheckedBagAllowanceTypeCheckedBag15
    {

        private WeightAllowance15 weightAllowanceField;

        private PieceAllowance15[] pieceAllowanceField;

        private DimensionAllowance15 dimensionAllowanceField;

        private AllowanceDescription15 allowanceDescriptionField;

        private BaggageDeterminingCarrierType15 baggageDeterminingCarrierField;

        private string bDC_AnalysisResultField;

        private string refsField;

        /// <remarks/>
        public WeightAllowance15 WeightAllowance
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
        public PieceAllowance15[] PieceAllowance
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
        public DimensionAllowance15 DimensionAllowance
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
        public AllowanceDescription15 AllowanceDescription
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
        public BaggageDeterminingCarrierType15 BaggageDeterminingCarrier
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
