using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
  public class CarryOnAllowanceTypeCarryOnBag11 {
    
    private WeightAllowance11 weightAllowanceField;
    
    private PieceAllowance11[] pieceAllowanceField;
    
    private DimensionAllowance11 dimensionAllowanceField;
    
    private AllowanceDescription11 allowanceDescriptionField;
    
    private BaggageDeterminingCarrierType11 baggageDeterminingCarrierField;
    
    private string bDC_AnalysisResultField;
    
    private string refsField;

    public WeightAllowance11 WeightAllowance {
      get {
        return this.weightAllowanceField;
      }
      set {
        this.weightAllowanceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
    public PieceAllowance11[] PieceAllowance {
      get {
        return this.pieceAllowanceField;
      }
      set {
        this.pieceAllowanceField = value;
      }
    }
    
    public DimensionAllowance11 DimensionAllowance {
      get {
        return this.dimensionAllowanceField;
      }
      set {
        this.dimensionAllowanceField = value;
      }
    }
    
    public AllowanceDescription11 AllowanceDescription {
      get {
        return this.allowanceDescriptionField;
      }
      set {
        this.allowanceDescriptionField = value;
      }
    }
    
    public BaggageDeterminingCarrierType11 BaggageDeterminingCarrier {
      get {
        return this.baggageDeterminingCarrierField;
      }
      set {
        this.baggageDeterminingCarrierField = value;
      }
    }
    
    public string BDC_AnalysisResult {
      get {
        return this.bDC_AnalysisResultField;
      }
      set {
        this.bDC_AnalysisResultField = value;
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
}
