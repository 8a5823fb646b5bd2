using System.Xml.Serialization;
using System;

namespace webservices.amadeus {
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("TotalJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class TotalJourneyType2 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
    public string Time;
    
    public TotalJourneyTypeDistance2 Distance;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
  }

  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("Frequency", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class Frequency2 : FlightFrequencyType2 {
  }

  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightFrequencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("FlightFrequencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FlightFrequencyType2 {
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("OnTimePerformance", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class OnTimePerformance2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Percent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
    public string Period;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
    public string Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal LatePercent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatePercentSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal CancelledPercent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CancelledPercentSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SpecialHighlightInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecialHighlightIndSpecified;
  }
}
