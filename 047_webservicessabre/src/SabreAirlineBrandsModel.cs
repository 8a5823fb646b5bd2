using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=true)]
public class GetAirlineBrands_RQ : STL_Request_Payload {
    
    /// <remarks/>
    public BrandingRequest1 BrandingRequest;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint1 ExtensionPoint;
    
    /// <remarks/>
    public GetAirlineBrands_RQ() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute("BrandingRequest", Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=false)]
public class BrandingRequest1 : BrandingRequest {
    
    /// <remarks/>
    public BrandingRequest1() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=true)]
public class BrandingRequest {
    
    /// <remarks/>
    public Source RequestSource;
    
    /// <remarks/>
    public BrandingCriteria1 BrandingCriteria;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Summary ExtensionPoint_Summary;
    
    /// <remarks/>
    public BrandingRequest() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute("BrandingCriteria", Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=false)]
public class BrandingCriteria1 : BrandingCriteria {
    
    /// <remarks/>
    public BrandingCriteria1() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=true)]
public class BrandingCriteria {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MarketRequest")]
    public MarketRequest1[] MarketRequest;
    
    /// <remarks/>
    public AccountCodeList1 AccountCodeList;
    
    /// <remarks/>
    public System.DateTime SalesDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Summary ExtensionPoint_Summary;
    
    /// <remarks/>
    public BrandingCriteria() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute("MarketRequest", Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=false)]
public class MarketRequest1 : MarketRequest {
    
    /// <remarks/>
    public MarketRequest1() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=true)]
public class MarketRequest {
    
    /// <remarks/>
    public MarketCriteria1 MarketCriteria;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://stl.sabre.com/Merchandising/v0")]
    public CarrierList1 CarrierList;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Summary ExtensionPoint_Summary;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long marketID;
    
    /// <remarks/>
    public MarketRequest() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v0")]
[System.Xml.Serialization.XmlRootAttribute("CarrierList", Namespace="http://stl.sabre.com/Merchandising/v0", IsNullable=false)]
public class CarrierList1 : CarrierList {
    
    /// <remarks/>
    public CarrierList1() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v0", IsNullable=true)]
public class CarrierList {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Carrier")]
    public string[] Carrier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Summary ExtensionPoint_Summary;
    
    /// <remarks/>
    public CarrierList() {
    }
}
