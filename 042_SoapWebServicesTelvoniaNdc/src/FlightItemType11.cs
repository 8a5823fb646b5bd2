using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightItemType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("FlightItemType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
  public class FlightItemType11 {
    
    private GenericPriceType21 priceField;
    
    private FlightType11[] originDestinationField;
    
    private FareDetailType11 fareDetailField;
    
    private string refsField;

    public GenericPriceType21 Price {
      get {
        return this.priceField;
      }
      set {
        this.priceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
    public FlightType11[] OriginDestination {
      get {
        return this.originDestinationField;
      }
      set {
        this.originDestinationField = value;
      }
    }
    
    public FareDetailType11 FareDetail {
      get {
        return this.fareDetailField;
      }
      set {
        this.fareDetailField = value;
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
