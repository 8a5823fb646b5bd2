using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
[System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
public class RequestForCarLocation19 {
    
    /// <remarks/>
    public string CityCode;
    
    /// <remarks/>
    public string Category;
    
    /// <remarks/>
    public string Number;
}
