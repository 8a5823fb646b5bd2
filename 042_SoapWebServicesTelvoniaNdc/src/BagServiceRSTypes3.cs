using System;
using System.Diagnostics;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CheckedBagAllowanceType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBagAllowanceType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class CheckedBagAllowanceType2
    {
        public CheckedBagAllowanceType2()
        {
        }
        
        private CheckedBagAllowanceTypeCheckedBag2[] checkedBagField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedBag")]
        public CheckedBagAllowanceTypeCheckedBag2[] CheckedBag 
        {
            get 
            {
                return this.checkedBagField;
            }
            set 
            {
                this.checkedBagField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class CheckedBagAllowanceTypeCheckedBag2
    {
        private WeightAllowance2 weightAllowanceField;
        
        private PieceAllowance2[] pieceAllowanceField;
        
        private DimensionAllowance2 dimensionAllowanceField;
        
        private AllowanceDescription2 allowanceDescriptionField;
        
        private BaggageDeterminingCarrierType2 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
        
        private string refsField;
        
        /// <remarks/>
        public WeightAllowance2 WeightAllowance 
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
        public PieceAllowance2[] PieceAllowance 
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
        public DimensionAllowance2 DimensionAllowance 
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
        public AllowanceDescription2 AllowanceDescription 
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
        public BaggageDeterminingCarrierType2 BaggageDeterminingCarrier 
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowance", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class WeightAllowance2 : BagAllowanceWeightType2
    {
        public WeightAllowance2()
        {
        }
        
        private DimensionAllowance2[] dimensionAllowanceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowance2[] DimensionAllowance 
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
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowance", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class DimensionAllowance2 : BagAllowanceDimensionType2
    {
        public DimensionAllowance2()
        {
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceDimensionType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDimensionType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BagAllowanceDimensionType2
    {
        private string applicablePartyField;
        
        private SizeUnitSimpleType2 dimensionUOMField;
        
        private object[] itemsField;
        
        private string applicableBagField;
        
        private Description2[] descriptionsField;
        
        private string refsField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        public SizeUnitSimpleType2 DimensionUOM 
        {
            get 
            {
                return this.dimensionUOMField;
            }
            set 
            {
                this.dimensionUOMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dimensions", typeof(BagAllowanceDimensionTypeDimensions2))]
        [System.Xml.Serialization.XmlElementAttribute("MaxLinear", typeof(BagAllowanceDimensionTypeMaxLinear2))]
        [System.Xml.Serialization.XmlElementAttribute("MinLinear", typeof(BagAllowanceDimensionTypeMinLinear2))]
        public object[] Items 
        {
            get 
            {
                return this.itemsField;
            }
            set 
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description2[] Descriptions 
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class BagAllowanceDimensionTypeDimensions2
    {
        private string categoryField;
        
        private decimal maxValueField;
        
        private object minValueField;
        
        private string refsField;
        
        /// <remarks/>
        public string Category 
        {
            get 
            {
                return this.categoryField;
            }
            set 
            {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public decimal MaxValue 
        {
            get 
            {
                return this.maxValueField;
            }
            set 
            {
                this.maxValueField = value;
            }
        }
        
        /// <remarks/>
        public object MinValue 
        {
            get 
            {
                return this.minValueField;
            }
            set 
            {
                this.minValueField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class BagAllowanceDimensionTypeMaxLinear2
    {
        private string refsField;
        
        private string valueField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value 
        {
            get 
            {
                return this.valueField;
            }
            set 
            {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class BagAllowanceDimensionTypeMinLinear2
    {
        private string refsField;
        
        private string valueField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value 
        {
            get 
            {
                return this.valueField;
            }
            set 
            {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceWeightType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceWeightType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BagAllowanceWeightType2
    {
        private string applicablePartyField;
        
        private BagAllowanceWeightTypeMaximumWeight2[] maximumWeightField;
        
        private string applicableBagField;
        
        private Description2[] descriptionsField;
        
        private string refsField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaximumWeight")]
        public BagAllowanceWeightTypeMaximumWeight2[] MaximumWeight 
        {
            get 
            {
                return this.maximumWeightField;
            }
            set 
            {
                this.maximumWeightField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description2[] Descriptions 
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class BagAllowanceWeightTypeMaximumWeight2
    {
        private decimal valueField;
        
        private string uOMField;
        
        private int spreadOverBagsQuantityField;
        
        private bool spreadOverBagsQuantityFieldSpecified;
        
        private string refsField;
        
        /// <remarks/>
        public decimal Value 
        {
            get 
            {
                return this.valueField;
            }
            set 
            {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string UOM 
        {
            get 
            {
                return this.uOMField;
            }
            set 
            {
                this.uOMField = value;
            }
        }
        
        /// <remarks/>
        public int SpreadOverBagsQuantity 
        {
            get 
            {
                return this.spreadOverBagsQuantityField;
            }
            set 
            {
                this.spreadOverBagsQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpreadOverBagsQuantitySpecified 
        {
            get 
            {
                return this.spreadOverBagsQuantityFieldSpecified;
            }
            set 
            {
                this.spreadOverBagsQuantityFieldSpecified = value;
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowance", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class PieceAllowance2 : BagAllowancePieceType2
    {
        public PieceAllowance2()
        {
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowancePieceType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowancePieceType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BagAllowancePieceType2
    {
        private string applicablePartyField;
        
        private string totalQuantityField;
        
        private string bagTypeField;
        
        private string applicableBagField;
        
        private Description2[] descriptionsField;
        
        private BagAllowancePieceTypePieceMeasurements2[] pieceMeasurementsField;
        
        private BagAllowancePieceTypePieceAllowanceCombination2 pieceAllowanceCombinationField;
        
        private bool pieceAllowanceCombinationFieldSpecified;
        
        private string refsField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description2[] Descriptions 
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceMeasurements")]
        public BagAllowancePieceTypePieceMeasurements2[] PieceMeasurements 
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BagAllowancePieceTypePieceAllowanceCombination2 PieceAllowanceCombination 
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
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class BagAllowancePieceTypePieceMeasurements2
    {
        private BagAllowanceWeightType2[] pieceWeightAllowanceField;
        
        private BagAllowanceDimensionType2[] pieceDimensionAllowanceField;
        
        private int quantityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public BagAllowanceWeightType2[] PieceWeightAllowance 
        {
            get 
            {
                return this.pieceWeightAllowanceField;
            }
            set 
            {
                this.pieceWeightAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public BagAllowanceDimensionType2[] PieceDimensionAllowance 
        {
            get 
            {
                return this.pieceDimensionAllowanceField;
            }
            set 
            {
                this.pieceDimensionAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Quantity 
        {
            get 
            {
                return this.quantityField;
            }
            set 
            {
                this.quantityField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AllowanceDescription", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class AllowanceDescription2 : BagAllowanceDescType2
    {
        public AllowanceDescription2()
        {
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceDescType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDescType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BagAllowanceDescType2
    {
        private string applicablePartyField;
        
        private string applicableBagField;
        
        private Description2[] descriptionsField;
        
        private string refsField;
        
        private string conceptField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description2[] Descriptions 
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
        
        /// <remarks/>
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BaggageDeterminingCarrierType2
    {
        private AirlineID2 airlineIDField;
        
        private string nameField;
        
        private string bagRuleField;
        
        private string bDC_AnalysisResultField;
        
        private BaggageDeterminingCarrierTypeBDC_Reason2 bDC_ReasonField;
        
        private bool bDC_ReasonFieldSpecified;
        
        /// <remarks/>
        public AirlineID2 AirlineID 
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
        public BaggageDeterminingCarrierTypeBDC_Reason2 BDC_Reason 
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnBags", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class CarryOnBags2 : CarryOnAllowanceType2
    {
        public CarryOnBags2()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarryOnAllowanceType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnAllowanceType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class CarryOnAllowanceType2
    {
        public CarryOnAllowanceType2()
        {
        }
        
        private CarryOnAllowanceTypeCarryOnBag2[] carryOnBagField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnBag")]
        public CarryOnAllowanceTypeCarryOnBag2[] CarryOnBag 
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class CarryOnAllowanceTypeCarryOnBag2
    {
        private WeightAllowance2 weightAllowanceField;
        
        private PieceAllowance2[] pieceAllowanceField;
        
        private DimensionAllowance2 dimensionAllowanceField;
        
        private AllowanceDescription2 allowanceDescriptionField;
        
        private BaggageDeterminingCarrierType2 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
        
        private string refsField;
        
        /// <remarks/>
        public WeightAllowance2 WeightAllowance 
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
        public PieceAllowance2[] PieceAllowance 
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
        public DimensionAllowance2 DimensionAllowance 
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
        public AllowanceDescription2 AllowanceDescription 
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
        public BaggageDeterminingCarrierType2 BaggageDeterminingCarrier 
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDisclosureType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BagDisclosureType2
    {
        private string bagRuleField;
        
        private Description2[] descriptionsField;
        
        private Remarks2 remarksField;
        
        private string refsField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description2[] Descriptions 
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
        
        /// <remarks/>
        public Remarks2 Remarks 
        {
            get 
            {
                return this.remarksField;
            }
            set 
            {
                this.remarksField = value;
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class BaggageItemTypeBagDetailPrice2
    {
        public BaggageItemTypeBagDetailPrice2()
        {
        }
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DetailedFlightItem", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class DetailedFlightItem2 : FlightItemType2
    {
        public DetailedFlightItem2()
        {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightItemType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightItemType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class FlightItemType2
    {
        private GenericPriceType3 priceField;
        
        private FlightType2[] originDestinationField;
        
        private FareDetailType2 fareDetailField;
        
        private string refsField;
        
        /// <remarks/>
        public GenericPriceType3 Price 
        {
            get 
            {
                return this.priceField;
            }
            set 
            {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public FlightType2[] OriginDestination 
        {
            get 
            {
                return this.originDestinationField;
            }
            set 
            {
                this.originDestinationField = value;
            }
        }
        
        /// <remarks/>
        public FareDetailType2 FareDetail 
        {
            get 
            {
                return this.fareDetailField;
            }
            set 
            {
                this.fareDetailField = value;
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class FlightType2
    {
        private string originDestinationKeyField;
        
        private TotalJourney2 totalJourneyField;
        
        private FlightTypeFlight2[] flightField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string OriginDestinationKey 
        {
            get 
            {
                return this.originDestinationKeyField;
            }
            set 
            {
                this.originDestinationKeyField = value;
            }
        }
        
        /// <remarks/>
        public TotalJourney2 TotalJourney 
        {
            get 
            {
                return this.totalJourneyField;
            }
            set 
            {
                this.totalJourneyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public FlightTypeFlight2[] Flight 
        {
            get 
            {
                return this.flightField;
            }
            set 
            {
                this.flightField = value;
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

#pragma warning restore 1591
