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
public class GetMarketingText_RQ : STL_Request_Payload {
    
    /// <remarks/>
    public BrandsMarketingTextRequest1 BrandsMarketingTextRequest;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint1 ExtensionPoint;
    
    /// <remarks/>
    public GetMarketingText_RQ() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute("BrandsMarketingTextRequest", Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=false)]
public class BrandsMarketingTextRequest1 : BrandsMarketingTextRequest {
    
    /// <remarks/>
    public BrandsMarketingTextRequest1() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=true)]
public class BrandsMarketingTextRequest {
    
    /// <remarks/>
    public Source RequestSource;
    
    /// <remarks/>
    public MarketingTextCriteria1 MarketingTextCriteria;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Summary ExtensionPoint_Summary;
    
    /// <remarks/>
    public BrandsMarketingTextRequest() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute("MarketingTextCriteria", Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=false)]
public class MarketingTextCriteria1 : MarketingTextCriteria {
    
    /// <remarks/>
    public MarketingTextCriteria1() {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v1", IsNullable=true)]
public class MarketingTextCriteria {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string carrier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string programID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string language;

    /// <remarks/>
    public MarketingTextCriteria() {
    }
}
