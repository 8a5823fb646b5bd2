using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class BasicCreditCardType20 {
    
    /// <remarks/>
    public string CCCode;
    
    /// <remarks/>
    public string CCNumber;
    
    /// <remarks/>
    public BasicCreditCardTypeCCExpiration20 CCExpiration;
}
