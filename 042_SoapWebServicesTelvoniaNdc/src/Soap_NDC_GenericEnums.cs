namespace SoapWebServices.Telvonia.Ndc {
  using System.Xml.Serialization;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
  public enum VouchersCouponReferenceVoucherImageWebLinkType {
    
    /// <remarks/>
    I,
    
    /// <remarks/>
    V,
    
    /// <remarks/>
    C,
    
    /// <remarks/>
    D,
    
    /// <remarks/>
    R,
    
    /// <remarks/>
    T,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
  public enum TotalFareTransactionTypeAmountType {
    
    /// <remarks/>
    ADC,
    
    /// <remarks/>
    Bulk,
    
    /// <remarks/>
    IT,
    
    /// <remarks/>
    NOADC,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
  public enum TotalFareTransactionTypePurpose {
    
    /// <remarks/>
    Additional,
    
    /// <remarks/>
    Base,
    
    /// <remarks/>
    Net,
    
    /// <remarks/>
    Refund,
    
    /// <remarks/>
    Sell,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
  public enum Ticketless {
    
    /// <remarks/>
    Y,
    
    /// <remarks/>
    N,
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
  public enum TrafficRestrictions {
    
    /// <remarks/>
    A,
    
    /// <remarks/>
    B,
    
    /// <remarks/>
    C,
    
    /// <remarks/>
    H,
    
    /// <remarks/>
    I,
    
    /// <remarks/>
    J,
    
    /// <remarks/>
    K,
    
    /// <remarks/>
    L,
    
    /// <remarks/>
    M,
    
    /// <remarks/>
    N,
    
    /// <remarks/>
    O,
    
    /// <remarks/>
    P,
    
    /// <remarks/>
    Q,
    
    /// <remarks/>
    R,
    
    /// <remarks/>
    S,
    
    /// <remarks/>
    T,
    
    /// <remarks/>
    U,
    
    /// <remarks/>
    V,
    
    /// <remarks/>
    W,
    
    /// <remarks/>
    X,
    
    /// <remarks/>
    Y,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Item,
  }
}
