namespace SoapWebServices.Telvonia.Ndc {
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
  public enum StructuredAddrTypeApplication6 {
    
    /// <remarks/>
    AddressAtOrigin,
    
    /// <remarks/>
    AddressAtDestination,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TripPurposeListType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
  [System.Xml.Serialization.XmlRootAttribute("TripPurposeQualifier", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
  public enum TripPurposeListType10 {
    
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
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
  public enum SizeUnitSimpleType6 {
    
    /// <remarks/>
    Centimeter,
    
    /// <remarks/>
    Inch,
  }
}
