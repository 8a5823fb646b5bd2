namespace SoapWebServices.Telvonia.Ndc {
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  public enum StructuredAddrTypeApplication9 {
    
    /// <remarks/>
    AddressAtOrigin,
    
    /// <remarks/>
    AddressAtDestination,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TripPurposeListType", Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("TripPurposeQualifier", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public enum TripPurposeListType13 {
    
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
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://eltatra.com/flx/OrderViewRS")]
  public enum SizeUnitSimpleType9 {
    
    /// <remarks/>
    Centimeter,
    
    /// <remarks/>
    Inch,
  }
}
