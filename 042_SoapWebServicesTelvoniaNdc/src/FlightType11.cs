using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("FlightType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class FlightType11 {
    
    private string originDestinationKeyField;
    
    private TotalJourney11 totalJourneyField;
    
    private FlightTypeFlight11[] flightField;
    
    private string refsField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
    public string OriginDestinationKey {
      get {
        return this.originDestinationKeyField;
      }
      set {
        this.originDestinationKeyField = value;
      }
    }
    
    public TotalJourney11 TotalJourney {
      get {
        return this.totalJourneyField;
      }
      set {
        this.totalJourneyField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Flight")]
    public FlightTypeFlight11[] Flight {
      get {
        return this.flightField;
      }
      set {
        this.flightField = value;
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
