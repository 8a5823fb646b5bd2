using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalJourneyType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("TotalJourneyType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class TotalJourneyType11 {
    
    private string timeField;
    
    private TotalJourneyTypeDistance11 distanceField;
    
    private string refsField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
      }
    }
    
    public TotalJourneyTypeDistance11 Distance {
      get {
        return this.distanceField;
      }
      set {
        this.distanceField = value;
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
