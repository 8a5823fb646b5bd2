using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class SurchargesType20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
    public SurchargeType20[] Surcharge;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Amount;
}
