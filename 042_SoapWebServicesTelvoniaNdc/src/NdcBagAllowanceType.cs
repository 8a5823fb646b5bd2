namespace SoapWebServices.Telvonia.Ndc;

using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public partial class BagAllowanceWeightTypeMaximumWeight5 : IBagAllowanceWeightTypeMaximumWeight {
    
    private decimal valueField;
    
    private string uOMField;
    
    private int spreadOverBagsQuantityField;

    private bool spreadOverBagsQuantityFieldSpecified;

    private string refsField;
    
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    public string UOM {
        get {
            return this.uOMField;
        }
        set {
            this.uOMField = value;
        }
    }
    
    public int SpreadOverBagsQuantity {
        get {
            return this.spreadOverBagsQuantityField;
        }
        set {
            this.spreadOverBagsQuantityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpreadOverBagsQuantitySpecified {
        get {
            return this.spreadOverBagsQuantityFieldSpecified;
        }
        set {
            this.spreadOverBagsQuantityFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("PieceAllowance", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public partial class PieceAllowance5 : BagAllowancePieceType5 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowancePieceType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("BagAllowancePieceType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
public partial class BagAllowancePieceType5 : IBagAllowancePieceType {
    
    private string applicablePartyField;

    private string totalQuantityField;
    
    private string bagTypeField;

    private string applicableBagField;
    
    private Description5[] descriptionsField;
    
    private BagAllowancePieceTypePieceMeasurements5[] pieceMeasurementsField;
    
    private BagAllowancePieceTypePieceAllowanceCombination5 pieceAllowanceCombinationField;

    private bool pieceAllowanceCombinationFieldSpecified;

    private string refsField;

    public string ApplicableParty {
        get {
            return this.applicablePartyField;
        }
        set {
            this.applicablePartyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string TotalQuantity {
        get {
            return this.totalQuantityField;
        }
        set {
            this.totalQuantityField = value;
        }
    }
    
    public string BagType {
        get {
            return this.bagTypeField;
        }
        set {
            this.bagTypeField = value;
        }
    }
    
    public string ApplicableBag {
        get {
            return this.applicableBagField;
        }
        set {
            this.applicableBagField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
    public Description5[] Descriptions {
        get {
            return this.descriptionsField;
        }
        set {
            this.descriptionsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PieceMeasurements")]
    public BagAllowancePieceTypePieceMeasurements5[] PieceMeasurements {
        get {
            return this.pieceMeasurementsField;
        }
        set {
            this.pieceMeasurementsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public BagAllowancePieceTypePieceAllowanceCombination5 PieceAllowanceCombination {
        get {
            return this.pieceAllowanceCombinationField;
        }
        set {
            this.pieceAllowanceCombinationField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PieceAllowanceCombinationSpecified {
        get {
            return this.pieceAllowanceCombinationFieldSpecified;
        }
        set {
            this.pieceAllowanceCombinationFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
    public string refs
    {
        get => this.refsField;
        set => this.refsField = value;
    }

    IDescriptionType[] IBagAllowancePieceType.Descriptions => this.Descriptions;

    BagAllowancePieceTypePieceAllowanceCombination IBagAllowancePieceType.PieceAllowanceCombination => Enum.Parse<BagAllowancePieceTypePieceAllowanceCombination>(this.PieceAllowanceCombination.ToString());

    IBagAllowancePieceTypePieceMeasurements[] IBagAllowancePieceType.PieceMeasurements => this.PieceMeasurements;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
public partial class BagAllowancePieceTypePieceMeasurements5 : IBagAllowancePieceTypePieceMeasurements {
    
    private BagAllowanceWeightType5[] pieceWeightAllowanceField;
    
    private BagAllowanceDimensionType5[] pieceDimensionAllowanceField;

    private int quantityField;

    [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
    public BagAllowanceWeightType5[] PieceWeightAllowance {
        get {
            return this.pieceWeightAllowanceField;
        }
        set {
            this.pieceWeightAllowanceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
    public BagAllowanceDimensionType5[] PieceDimensionAllowance {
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

    IBagAllowanceWeightType[] IBagAllowancePieceTypePieceMeasurements.PieceWeightAllowance => this.PieceWeightAllowance;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("AllowanceDescription", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
public partial class AllowanceDescription5 : BagAllowanceDescType5 {
}
