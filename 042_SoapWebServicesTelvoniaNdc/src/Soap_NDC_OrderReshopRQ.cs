namespace SoapWebServices.Telvonia.Ndc {
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
  public enum StructuredAddrTypeApplication13 {
    
    /// <remarks/>
    AddressAtOrigin,
    
    /// <remarks/>
    AddressAtDestination,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TripPurposeListType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
  [System.Xml.Serialization.XmlRootAttribute("TripPurposeQualifier", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
  public enum TripPurposeListType17 {
    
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
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
  public enum SizeUnitSimpleType13 {
    
    /// <remarks/>
    Centimeter,
    
    /// <remarks/>
    Inch,
  }
}
