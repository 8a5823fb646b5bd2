using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class SurchargeType20 : SurchargeTypeBasic20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Segment;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ONPoint;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OFFPoint;
}
