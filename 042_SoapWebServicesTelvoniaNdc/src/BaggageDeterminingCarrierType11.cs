using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class BaggageDeterminingCarrierType11 {
    
    private AirlineID11 airlineIDField;
    
    private string nameField;
    
    private string bagRuleField;
    
    private string bDC_AnalysisResultField;
    
    private BaggageDeterminingCarrierTypeBDC_Reason11 bDC_ReasonField;
    
    private bool bDC_ReasonFieldSpecified;

    public AirlineID11 AirlineID {
      get {
        return this.airlineIDField;
      }
      set {
        this.airlineIDField = value;
      }
    }
    
    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }
    
    public string BagRule {
      get {
        return this.bagRuleField;
      }
      set {
        this.bagRuleField = value;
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
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public BaggageDeterminingCarrierTypeBDC_Reason11 BDC_Reason {
      get {
        return this.bDC_ReasonField;
      }
      set {
        this.bDC_ReasonField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BDC_ReasonSpecified {
      get {
        return this.bDC_ReasonFieldSpecified;
      }
      set {
        this.bDC_ReasonFieldSpecified = value;
      }
    }
  }
}
