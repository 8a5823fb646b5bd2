namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
[System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/ProfileReplaceRS", IsNullable=true)]
public partial class MarketingDataType70 {

    public MarketingDataTypeMediaContent210 MediaContent;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
    public string[] Message;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
public partial class MarketingDataTypeMediaContent210 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
    public MarketingDataTypeMediaContentImage140[] Images;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
    public MarketingDataTypeMediaContentLink70[] MediaLinks;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
public partial class MarketingDataTypeMediaContentImage140 {
    
    public MarketingDataTypeMediaContentImageHeight70 Height;
    
    public MarketingDataTypeMediaContentImageWidth70 Width;
    
    public string ImageData;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public string[] ImageText;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ImageID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Caption;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Symbology;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Encoding;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
public partial class MarketingDataTypeMediaContentImageHeight70 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
public partial class MarketingDataTypeMediaContentImageWidth70 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
public partial class MarketingDataTypeMediaContentLink70 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LinkID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Caption;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}
