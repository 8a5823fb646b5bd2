using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public class OrderCreateRQQueryDataListsBaggageAllowance
{

    private BaggageCategoryListType10 baggageCategoryField;

    private AllowanceDescription10 allowanceDescriptionField;

    private DimensionAllowance10 dimensionAllowanceField;

    private PieceAllowance10[] pieceAllowanceField;

    private WeightAllowance10 weightAllowanceField;

    private BaggageDeterminingCarrierType10 baggageDeterminingCarrierField;

    private string baggageAllowanceIDField;

    public BaggageCategoryListType10 BaggageCategory
    {
        get
        {
            return this.baggageCategoryField;
        }
        set
        {
            this.baggageCategoryField = value;
        }
    }

    public AllowanceDescription10 AllowanceDescription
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

    public DimensionAllowance10 DimensionAllowance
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

    [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
    public PieceAllowance10[] PieceAllowance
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

    public WeightAllowance10 WeightAllowance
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

    public BaggageDeterminingCarrierType10 BaggageDeterminingCarrier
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

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string BaggageAllowanceID
    {
        get
        {
            return this.baggageAllowanceIDField;
        }
        set
        {
            this.baggageAllowanceIDField = value;
        }
    }
}
