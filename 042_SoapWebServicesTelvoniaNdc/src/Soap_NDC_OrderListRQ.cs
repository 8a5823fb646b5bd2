namespace SoapWebServices.Telvonia.Ndc {
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
  public enum StructuredAddrTypeApplication11 {
    
    /// <remarks/>
    AddressAtOrigin,
    
    /// <remarks/>
    AddressAtDestination,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TripPurposeListType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  [System.Xml.Serialization.XmlRootAttribute("TripPurposeQualifier", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
  public enum TripPurposeListType15 {
    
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
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ")]
  public enum TicketDesigAppListType {
    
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
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SizeUnitSimpleType", Namespace="http://eltatra.com/flx/OrderListRQ")]
  public enum SizeUnitSimpleType11 {
    
    /// <remarks/>
    Centimeter,
    
    /// <remarks/>
    Inch,
  }
}
