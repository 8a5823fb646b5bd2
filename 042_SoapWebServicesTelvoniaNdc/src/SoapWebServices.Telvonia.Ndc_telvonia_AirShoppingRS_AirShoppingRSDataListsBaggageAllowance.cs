
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class AirShoppingRSDataListsBaggageAllowance : IBaggageAllowance {

        private BaggageCategoryListType1 baggageCategoryField;

        private AllowanceDescription1 allowanceDescriptionField;

        private DimensionAllowance1 dimensionAllowanceField;

        private PieceAllowance1[] pieceAllowanceField;

        private WeightAllowance1 weightAllowanceField;

        private BaggageDeterminingCarrierType1 baggageDeterminingCarrierField;

        private string baggageAllowanceIDField;

        /// <remarks/>
        public BaggageCategoryListType1 BaggageCategory {
            get {
                return this.baggageCategoryField;
            }
            set {
                this.baggageCategoryField = value;
            }
        }

        /// <remarks/>
        public AllowanceDescription1 AllowanceDescription {
            get {
                return this.allowanceDescriptionField;
            }
            set {
                this.allowanceDescriptionField = value;
            }
        }

        /// <remarks/>
        public DimensionAllowance1 DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance1[] PieceAllowance {
            get {
                return this.pieceAllowanceField;
            }
            set {
                this.pieceAllowanceField = value;
            }
        }

        /// <remarks/>
        public WeightAllowance1 WeightAllowance {
            get {
                return this.weightAllowanceField;
            }
            set {
                this.weightAllowanceField = value;
            }
        }

        /// <remarks/>
        public BaggageDeterminingCarrierType1 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }

        /// <remarks/>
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
        IBaggageDeterminingCarrierType IBaggageAllowance.BaggageDeterminingCarrier => this.BaggageDeterminingCarrier;

        IBagAllowanceDimensionType IBaggageAllowance.DimensionAllowance => this.DimensionAllowance;

        IBagAllowancePieceType[] IBaggageAllowance.PieceAllowance => this.PieceAllowance;

        IWeightAllowance IBaggageAllowance.WeightAllowance => this.WeightAllowance;

        BaggageCategoryListType IBaggageAllowance.BaggageCategory => Enum.Parse<BaggageCategoryListType>(this.BaggageCategory.ToString());
    }
}
