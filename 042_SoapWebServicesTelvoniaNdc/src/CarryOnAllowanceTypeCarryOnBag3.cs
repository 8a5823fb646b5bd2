using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public class CarryOnAllowanceTypeCarryOnBag3
    {
        private WeightAllowance3 weightAllowanceField;

        private PieceAllowance3[] pieceAllowanceField;

        private DimensionAllowance3 dimensionAllowanceField;

        private AllowanceDescription3 allowanceDescriptionField;

        private BaggageDeterminingCarrierType3 baggageDeterminingCarrierField;

        private string bDC_AnalysisResultField;

        private string refsField;

        /// <remarks/>
        public WeightAllowance3 WeightAllowance
        {
            get { return this.weightAllowanceField; }
            set { this.weightAllowanceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance3[] PieceAllowance
        {
            get { return this.pieceAllowanceField; }
            set { this.pieceAllowanceField = value; }
        }

        /// <remarks/>
        public DimensionAllowance3 DimensionAllowance
        {
            get { return this.dimensionAllowanceField; }
            set { this.dimensionAllowanceField = value; }
        }

        /// <remarks/>
        public AllowanceDescription3 AllowanceDescription
        {
            get { return this.allowanceDescriptionField; }
            set { this.allowanceDescriptionField = value; }
        }

        /// <remarks/>
        public BaggageDeterminingCarrierType3 BaggageDeterminingCarrier
        {
            get { return this.baggageDeterminingCarrierField; }
            set { this.baggageDeterminingCarrierField = value; }
        }

        /// <remarks/>
        public string BDC_AnalysisResult
        {
            get { return this.bDC_AnalysisResultField; }
            set { this.bDC_AnalysisResultField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}
