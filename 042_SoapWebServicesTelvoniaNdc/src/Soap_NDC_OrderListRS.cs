namespace SoapWebServices.Telvonia.Ndc {
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
  public enum StructuredAddrTypeApplication12 {
    
    /// <remarks/>
    AddressAtOrigin,
    
    /// <remarks/>
    AddressAtDestination,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TripPurposeListType", Namespace="http://eltatra.com/flx/OrderListRS")]
  [System.Xml.Serialization.XmlRootAttribute("TripPurposeQualifier", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
  public enum TripPurposeListType16 {
    
    /// <remarks/>
    Business,
    
    /// <remarks/>
    Leisure,
    
    /// <remarks/>
    BusinessAndLeisure,
    
    /// <remarks/>
    Other,
    
    /// <remarks/>
    Unknown,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDesigAppListType", Namespace="http://eltatra.com/flx/OrderListRS")]
  public enum TicketDesigAppListType1 {
    
    /// <remarks/>
    Requested,
    
    /// <remarks/>
    Ticketed,
    
    /// <remarks/>
    Other,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://eltatra.com/flx/OrderListRS")]
  public enum SizeUnitSimpleType12 {
    
    /// <remarks/>
    Centimeter,
    
    /// <remarks/>
    Inch,
  }
}
