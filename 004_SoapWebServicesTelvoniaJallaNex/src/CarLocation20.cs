using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("CarLocation", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class CarLocation20 {
    
    /// <remarks/>
    public string CityCode;
    
    /// <remarks/>
    public string Category;
    
    /// <remarks/>
    public string Number;
}
