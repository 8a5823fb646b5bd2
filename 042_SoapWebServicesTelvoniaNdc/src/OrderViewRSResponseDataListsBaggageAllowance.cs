using System;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class OrderViewRSResponseDataListsBaggageAllowance : IBaggageAllowance
    {
        
        private string baggageCategoryField;
        
        private AllowanceDescription9 allowanceDescriptionField;
        
        private DimensionAllowance9 dimensionAllowanceField;
        
        private PieceAllowance9[] pieceAllowanceField;
        
        private WeightAllowance9 weightAllowanceField;
        
        private BaggageDeterminingCarrierType9 baggageDeterminingCarrierField;
        
        private string baggageAllowanceIDField;
        
        public string BaggageCategory {
            get {
                return this.baggageCategoryField;
            }
            set {
                this.baggageCategoryField = value;
            }
        }
        
        public AllowanceDescription9 AllowanceDescription {
            get {
                return this.allowanceDescriptionField;
            }
            set {
                this.allowanceDescriptionField = value;
            }
        }
        
        public DimensionAllowance9 DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance9[] PieceAllowance {
            get {
                return this.pieceAllowanceField;
            }
            set {
                this.pieceAllowanceField = value;
            }
        }
        
        public WeightAllowance9 WeightAllowance {
            get {
                return this.weightAllowanceField;
            }
            set {
                this.weightAllowanceField = value;
            }
        }

        public BaggageDeterminingCarrierType9 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string BaggageAllowanceID {
            get {
                return this.baggageAllowanceIDField;
            }
            set {
                this.baggageAllowanceIDField = value;
            }
        }

        IBagAllowanceDescType IBaggageAllowance.AllowanceDescription => this.AllowanceDescription;

        IBaggageDeterminingCarrierType IBaggageAllowance.BaggageDeterminingCarrier => BaggageDeterminingCarrier;

        IBagAllowanceDimensionType IBaggageAllowance.DimensionAllowance => this.DimensionAllowance;

        IBagAllowancePieceType[] IBaggageAllowance.PieceAllowance => this.PieceAllowance;

        IWeightAllowance IBaggageAllowance.WeightAllowance => this.WeightAllowance;

        BaggageCategoryListType IBaggageAllowance.BaggageCategory => Enum.Parse<BaggageCategoryListType>(BaggageCategory.ToString());
    }
}
