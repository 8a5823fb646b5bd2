namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
[System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/ProfileReplaceRS", IsNullable=true)]
public partial class SourceStdAttributes71 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DateTime TimeStamp;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimeStampSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TransactionIdentifier;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
[System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/ProfileReplaceRS", IsNullable=true)]
public partial class SegmentIDRef80 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OFFPoint;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ONPoint;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RefType;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
[System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/ProfileReplaceRS", IsNullable=true)]
public partial class RequestForCarLocation70 {
    
    public string CityCode;
    
    public string Category;
    
    public string Number;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Media70))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
[System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/ProfileReplaceRS", IsNullable=true)]
public partial class MediaType70 {
    
    public string Url;
    
    public MediaTypeWidth70 Width;
    
    public MediaTypeHeight70 Height;
    
    public MediaTypeType70 Type;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
public partial class MediaTypeWidth70 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MediaSizeUnitType70 Unit;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
public partial class MediaTypeHeight70 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MediaSizeUnitType70 Unit;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
[System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/ProfileReplaceRS", IsNullable=true)]
public partial class Media70 : MediaType70 {
    
    [System.Xml.Serialization.XmlElementAttribute("Preview")]
    public MediaType70[] Preview;
    
    public string Description;
}
