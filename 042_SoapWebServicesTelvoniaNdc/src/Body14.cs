namespace SoapWebServices.Telvonia.Ndc
{

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagAllowanceWeightType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceWeightType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class BagAllowanceWeightType14 : IBagAllowanceWeightType
    {

        private string applicablePartyField;

        private BagAllowanceWeightTypeMaximumWeight14[] maximumWeightField;

        private string applicableBagField;

        private Description14[] descriptionsField;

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

        [System.Xml.Serialization.XmlElementAttribute("MaximumWeight")]
        public BagAllowanceWeightTypeMaximumWeight14[] MaximumWeight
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

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description14[] Descriptions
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

        IDescription[] IBagAllowanceWeightType.Descriptions => this.Descriptions;

        IBagAllowanceWeightTypeMaximumWeight[] IBagAllowanceWeightType.MaximumWeight => this.MaximumWeight;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public class BagAllowanceWeightTypeMaximumWeight14: IBagAllowanceWeightTypeMaximumWeight
    {

        private decimal valueField;

        private string uOMField;

        private int spreadOverBagsQuantityField;

        private bool spreadOverBagsQuantityFieldSpecified;

        private string refsField;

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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowance", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = false)]
    public class PieceAllowance14 : BagAllowancePieceType14
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagAllowancePieceType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowancePieceType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class BagAllowancePieceType14: IBagAllowancePieceType
    {

        private string applicablePartyField;

        private string totalQuantityField;

        private string bagTypeField;

        private string applicableBagField;

        private Description14[] descriptionsField;

        private BagAllowancePieceTypePieceMeasurements14[] pieceMeasurementsField;

        private BagAllowancePieceTypePieceAllowanceCombination14 pieceAllowanceCombinationField;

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

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description14[] Descriptions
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
        public BagAllowancePieceTypePieceMeasurements14[] PieceMeasurements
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
        public BagAllowancePieceTypePieceAllowanceCombination14 PieceAllowanceCombination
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

        IDescriptionType[] IBagAllowancePieceType.Descriptions => this.Descriptions;

        BagAllowancePieceTypePieceAllowanceCombination IBagAllowancePieceType.PieceAllowanceCombination => 
            System.Enum.Parse<BagAllowancePieceTypePieceAllowanceCombination>(this.PieceAllowanceCombination.ToString());

        IBagAllowancePieceTypePieceMeasurements[] IBagAllowancePieceType.PieceMeasurements => this.PieceMeasurements;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public class BagAllowancePieceTypePieceMeasurements14: IBagAllowancePieceTypePieceMeasurements
    {

        private BagAllowanceWeightType14[] pieceWeightAllowanceField;

        private BagAllowanceDimensionType14[] pieceDimensionAllowanceField;

        private int quantityField;

        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public BagAllowanceWeightType14[] PieceWeightAllowance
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

        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public BagAllowanceDimensionType14[] PieceDimensionAllowance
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

        IBagAllowanceWeightType[] IBagAllowancePieceTypePieceMeasurements.PieceWeightAllowance => this.PieceWeightAllowance;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AllowanceDescription", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = false)]
    public class AllowanceDescription14 : BagAllowanceDescType14
    {
    }
}
